namespace SolreTro.Documents.ViewModel.Mapping {

   /// <summary>
   /// AutoMapper mapping profile for SolreTro.Documents.ViewModel.DocumentPageAnnotationLine
   /// and SolreTro.Documents.Dto.DocumentPageAnnotationLine.
   /// </summary>
   [System.CodeDom.Compiler.GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
   public class DocumentPageAnnotationLineProfile : AutoMapper.Profile {

      /// <summary>
      /// Configures AutoMapper profiles.
      /// </summary>
      public DocumentPageAnnotationLineProfile() {
         this.CreateMap<SolreTro.Documents.Dto.DocumentPageAnnotationLine, DocumentPageAnnotationLineViewModel>()
               .ReverseMap()
               .ForPath(vm => vm.DashCapLink, o => o.MapFrom(vm => new SolreTro.DataTypes.Link { Relationship = "self", Href = System.String.Format("/DocumentPageAnnotationLines/{0}/DashCap", vm.Id) }))
               .ForPath(vm => vm.DashStyleLink, o => o.MapFrom(vm => new SolreTro.DataTypes.Link { Relationship = "self", Href = System.String.Format("/DocumentPageAnnotationLines/{0}/DashStyle", vm.Id) }))
               .ForPath(vm => vm.DocumentPageFragmentLink, o => o.MapFrom(vm => new SolreTro.DataTypes.Link { Relationship = "self", Href = System.String.Format("/DocumentPageAnnotationBases/{0}/DocumentPageFragment", vm.Id) }))
               .ForPath(vm => vm.DocumentPageLink, o => o.MapFrom(vm => new SolreTro.DataTypes.Link { Relationship = "self", Href = System.String.Format("/DocumentPageAnnotationBases/{0}/DocumentPage", vm.Id) }))
               .ForPath(vm => vm.EndCapLink, o => o.MapFrom(vm => new SolreTro.DataTypes.Link { Relationship = "self", Href = System.String.Format("/DocumentPageAnnotationLines/{0}/EndCap", vm.Id) }))
               .ForPath(vm => vm.StartCapLink, o => o.MapFrom(vm => new SolreTro.DataTypes.Link { Relationship = "self", Href = System.String.Format("/DocumentPageAnnotationLines/{0}/StartCap", vm.Id) }));
      }

   }

}
