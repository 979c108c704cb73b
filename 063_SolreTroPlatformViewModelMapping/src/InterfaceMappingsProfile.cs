using System.CodeDom.Compiler;
using AutoMapper;
using SolreTro.Platform.Dto;
using SolreTro.Platform.Workflow;

namespace SolreTro.Platform.ViewModel.Mapping
{
    [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public class InterfaceMappingsProfile : Profile
    {
        public InterfaceMappingsProfile()
        {
            CreateMap<ConfigurationPackage, IConfigurationPackage>().As<ConfigurationPackageViewModel>();
            CreateMap<Enterprise, IEnterprise>().As<EnterpriseViewModel>();
            CreateMap<IdentityBase, IIdentityBase>().As<IdentityBaseViewModel>();
            CreateMap<ImportFileContainer, IImportFileContainer>().As<ImportFileContainerViewModel>();
            CreateMap<ImportFileContainerColumn, IImportFileContainerColumn>().As<ImportFileContainerColumnViewModel>();
            CreateMap<ImportFileMapOverride, IImportFileMapOverride>().As<ImportFileMapOverrideViewModel>();
            CreateMap<ImportFileType, IImportFileType>().As<ImportFileTypeViewModel>();
            CreateMap<NamedItem, INamedItem>().As<NamedItemViewModel>();
            CreateMap<Node, INode>().As<NodeViewModel>();
            CreateMap<Dto.Platform, IPlatform>().As<PlatformViewModel>();
            CreateMap<Project, IProject>().As<ProjectViewModel>();
            CreateMap<User, IUser>().As<UserViewModel>();
            CreateMap<Dto.Workflow.Workflow, IWorkflow>().As<ViewModel.Workflow.WorkflowViewModel>();
            CreateMap<Dto.Workflow.WorkflowState, IWorkflowState>().As<ViewModel.Workflow.WorkflowStateViewModel>();
        }
    }
}
