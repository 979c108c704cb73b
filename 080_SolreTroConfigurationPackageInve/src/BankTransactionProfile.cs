namespace SolreTro.ConfigurationPackage.Investigation.ViewModel.Mapping
{
    using global::SolreTro.DataTypes.ViewModel;
    using global::SolreTro.DataTypes.ViewModel.Mapping;
    using global::SolreTro.ConfigurationPackage.Investigation.ViewModel;
    using global::AutoMapper;
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ProjectConfigurationGenerator", "3.0.0")]
    public class BankTransactionProfile : Profile
    {
        public BankTransactionProfile()
        {
            this.CreateMap<global::SolreTro.ConfigurationPackage.Investigation.Dto.BankTransaction,BankTransactionViewModel>().ForMember(vm => vm.CiteDate, opt => opt.MapFrom((dto, vm, destMember, context) => {
                
                if(dto.CiteDate == null)
                {
                    return null;
                }
                else
                {
                    return context.Mapper.Map<global::SolreTro.DataTypes.ViewModel.FuzzyDateTimeOffset>(dto.CiteDate);
                }
            })).ReverseMap().ForPath(vm => vm.ActionItemLinks, dto => dto.MapFrom(vm => new global::SolreTro.DataTypes.Links
{
            Link = new global::SolreTro.DataTypes.Link
            {
                Relationship = "self",
                Href = string.Format("/Evidences/{0}/ActionItems", vm.Id)
            }
}))
            .ForPath(vm => vm.CourtEvidenceLinks, dto => dto.MapFrom(vm => new global::SolreTro.DataTypes.Links
{
            Link = new global::SolreTro.DataTypes.Link
            {
                Relationship = "self",
                Href = string.Format("/Evidences/{0}/CourtEvidences", vm.Id)
            }
}))
            .ForPath(vm => vm.DocumentBaseLink, dto => dto.MapFrom(vm => new global::SolreTro.DataTypes.Link
{
            Relationship = "self",
            Href = string.Format("/BankTransactions/{0}/DocumentBase", vm.Id)
}))
            .ForPath(vm => vm.DocumentPageFragmentLink, dto => dto.MapFrom(vm => new global::SolreTro.DataTypes.Link
{
            Relationship = "self",
            Href = string.Format("/Evidences/{0}/DocumentPageFragment", vm.Id)
}))
            .ForPath(vm => vm.EntityIdentifierLinks, dto => dto.MapFrom(vm => new global::SolreTro.DataTypes.Links
{
            Link = new global::SolreTro.DataTypes.Link
            {
                Relationship = "self",
                Href = string.Format("/Evidences/{0}/EntityIdentifiers", vm.Id)
            }
}))
            .ForPath(vm => vm.EvidenceLinks, dto => dto.MapFrom(vm => new global::SolreTro.DataTypes.Links
{
            Link = new global::SolreTro.DataTypes.Link
            {
                Relationship = "self",
                Href = string.Format("/Evidences/{0}/Evidences", vm.Id)
            }
}))
            .ForPath(vm => vm.EvidenceTypeLink, dto => dto.MapFrom(vm => new global::SolreTro.DataTypes.Link
{
            Relationship = "self",
            Href = string.Format("/Evidences/{0}/EvidenceType", vm.Id)
}))
            .ForPath(vm => vm.FactLinks, dto => dto.MapFrom(vm => new global::SolreTro.DataTypes.Links
{
            Link = new global::SolreTro.DataTypes.Link
            {
                Relationship = "self",
                Href = string.Format("/Evidences/{0}/Facts", vm.Id)
            }
}))
            .ForPath(vm => vm.InvestigationProjectLink, dto => dto.MapFrom(vm => new global::SolreTro.DataTypes.Link
{
            Relationship = "self",
            Href = string.Format("/Evidences/{0}/InvestigationProject", vm.Id)
}))
            .ForPath(vm => vm.InvestigationReportParagraphLink, dto => dto.MapFrom(vm => new global::SolreTro.DataTypes.Link
{
            Relationship = "self",
            Href = string.Format("/Evidences/{0}/InvestigationReportParagraph", vm.Id)
}))
            .ForPath(vm => vm.RelatedEntityLinks, dto => dto.MapFrom(vm => new global::SolreTro.DataTypes.Links
{
            Link = new global::SolreTro.DataTypes.Link
            {
                Relationship = "self",
                Href = string.Format("/Evidences/{0}/RelatedEntities", vm.Id)
            }
}))
            .ForPath(vm => vm.RelatedEvidenceLinks, dto => dto.MapFrom(vm => new global::SolreTro.DataTypes.Links
{
            Link = new global::SolreTro.DataTypes.Link
            {
                Relationship = "self",
                Href = string.Format("/Evidences/{0}/RelatedEvidences", vm.Id)
            }
}));
        }
    }
}
