/*
 * Maps investigation messages to view models and back through one AutoMapper instance that every
 * test shares. A person keeps its id, tax number, birth year and identity link on the way in. On
 * the way back, the link collections and the identity link are rebuilt from the person's id. A
 * missing birth date stays null, and a message mapped to an interface type lands on the concrete
 * view model of its kind.
 */
using System;
using AutoMapper;
using Xunit;
using Dto = SolreTro.ConfigurationPackage.Investigation.Dto;
using ViewModel = SolreTro.ConfigurationPackage.Investigation.ViewModel;

namespace Program.Tests
{
    /// <summary>
    /// The investigation mapping part 080: its configuration built as the reporting module builds it
    /// (GetMapperConfiguration: the dependent parts' profiles, then the investigation's own).
    /// </summary>
    public class InvestigationViewModelMappingTests
    {
        /// <summary>
        /// Static readonly, so the configuration is built once and shared by every test in the
        /// class.
        /// </summary>
        private static readonly IMapper Mapper = new Mapper(ViewModel.Mapping.ViewModelMapperConfiguration.GetMapperConfiguration());

        // ---- Job ----

        [Fact]
        public void Person_GoesToTheInvestigationViewModelAndBackWithItsLinks()
        {
            // The id travels as text in the message, and the view model must expose it as the same
            // Guid.
            var id = Guid.NewGuid();
            var sent = new Dto.Person
            {
                Id = id.ToString(),
                Tin = "123-45-6789",
                DobFuzzyDate = new SolreTro.DataTypes.Dto.FuzzyDateTimeOffset { Id = Guid.NewGuid().ToString(), Year = "1970", Month = "4", Day = "1" },
                IdentityBaseLink = new SolreTro.DataTypes.Link { Relationship = "self", Href = "/IdentityBases/7" },
            };

            var viewModel = Mapper.Map<ViewModel.PersonViewModel>(sent);
            // On the way back, link hrefs come from the view model's id rather than the sent
            // values: "/IdentityBases/7" returns as "/Persons/{id}/IdentityBase", and
            // ChargedEntity and WitnessDocument links appear though none were sent.
            var back = Mapper.Map<Dto.Person>(viewModel);

            Assert.Equal((id, "123-45-6789", "1970"), (viewModel.Id, viewModel.Tin, viewModel.DobFuzzyDate.Year));
            Assert.Equal("/IdentityBases/7", viewModel.IdentityBaseLink.Href);
            Assert.Equal((sent.Id, sent.Tin, "1970"), (back.Id, back.Tin, back.DobFuzzyDate.Year));
            Assert.Equal($"/PersonBusinesses/{id}/ChargedEntities", back.ChargedEntityLinks.Link.Href);
            Assert.Equal($"/Witnesses/{id}/WitnessDocuments", back.WitnessDocumentLinks.Link.Href);
            Assert.Equal(("self", $"/Persons/{id}/IdentityBase"), (back.IdentityBaseLink.Relationship, back.IdentityBaseLink.Href));
        }

        // ---- Rules ----

        [Fact]
        public void DateOfBirth_BecomesAViewModelDateOnlyWhereTheMessageCarriesOne()
        {
            // With a date message the view model gets a view-model fuzzy date carrying its year;
            // without one it gets null, not an empty date.
            var withDate = Mapper.Map<ViewModel.PersonViewModel>(new Dto.Person { Id = Guid.NewGuid().ToString(), DobFuzzyDate = new SolreTro.DataTypes.Dto.FuzzyDateTimeOffset { Id = Guid.NewGuid().ToString(), Year = "1980" } });
            var withoutDate = Mapper.Map<ViewModel.PersonViewModel>(new Dto.Person { Id = Guid.NewGuid().ToString() });

            Assert.IsType<SolreTro.DataTypes.ViewModel.FuzzyDateTimeOffset>(withDate.DobFuzzyDate);
            Assert.Equal("1980", withDate.DobFuzzyDate.Year);
            Assert.Null(withoutDate.DobFuzzyDate);
        }

        [Theory]
        [InlineData(typeof(Dto.Person), typeof(SolreTro.Entities.IPersonBusiness), typeof(ViewModel.PersonViewModel))]
        [InlineData(typeof(Dto.Business), typeof(SolreTro.ConfigurationPackage.Investigation.IWitness), typeof(ViewModel.BusinessViewModel))]
        [InlineData(typeof(Dto.UserHandle), typeof(SolreTro.Entities.IDeconflictionEntity), typeof(ViewModel.UserHandleViewModel))]
        [InlineData(typeof(Dto.InvestigationReport), typeof(SolreTro.ConfigurationPackage.Investigation.IEvidence), typeof(ViewModel.InvestigationReportViewModel))]
        public void Messages_MappedToTheirInterface_BecomeTheInvestigationViewModelOfTheirKind(Type dtoType, Type interfaceType, Type expected)
        {
            // Each message is created by reflection and given only a fresh Id before mapping.
            var message = Activator.CreateInstance(dtoType);
            dtoType.GetProperty("Id").SetValue(message, Guid.NewGuid().ToString());

            // Mapping to the interface type must yield the concrete investigation view model, so a
            // Business mapped to IWitness must come out as a BusinessViewModel.
            Assert.IsType(expected, Mapper.Map(message, dtoType, interfaceType));
        }
    }
}
