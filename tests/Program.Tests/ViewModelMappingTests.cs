/*
 * Builds the AutoMapper profiles of the view-model mapping parts in two ways: one part's own
 * GetMapperConfiguration, or every part's AddProfiles in a single configuration. It then sends
 * protobuf messages to their view models and back. The checks cover the following: string ids
 * become Guids and return unchanged; links absent from the message are rebuilt from the id under
 * the type's route; and fuzzy dates appear only where the message carries one. Generic view models
 * name their item message type on the way back. A message mapped to an interface becomes the
 * concrete view model of its kind.
 */
using System;
using AutoMapper;
using Xunit;
using DataTypesDto = SolreTro.DataTypes.Dto;

namespace Program.Tests
{
    /// <summary>
    /// The view-model mapping parts 063 082 094 101 010 007 091 042 068: their profiles built the
    /// ways the program builds them (one part's GetMapperConfiguration, as the reporting module
    /// does, or every part's AddProfiles in one configuration, as the investigation mapping does).
    /// </summary>
    public class ViewModelMappingTests
    {
        /// <summary>
        /// One configuration holding ten parts' profiles, so maps whose members cross parts
        /// resolve. Each call builds a new configuration and mapper, so tests share no mapper
        /// state.
        /// </summary>
        private static IMapper AllParts() => new MapperConfiguration(cfg =>
        {
            SolreTro.DataTypes.ViewModel.Mapping.ViewModelMapperConfiguration.AddProfiles(cfg);
            SolreTro.Documents.ViewModel.Mapping.ViewModelMapperConfiguration.AddProfiles(cfg);
            SolreTro.Entities.ViewModel.Mapping.ViewModelMapperConfiguration.AddProfiles(cfg);
            SolreTro.Financials.ViewModel.Mapping.ViewModelMapperConfiguration.AddProfiles(cfg);
            SolreTro.Forms.ViewModel.Mapping.ViewModelMapperConfiguration.AddProfiles(cfg);
            SolreTro.Locations.ViewModel.Mapping.ViewModelMapperConfiguration.AddProfiles(cfg);
            SolreTro.Platform.ViewModel.Mapping.ViewModelMapperConfiguration.AddProfiles(cfg);
            SolreTro.Project.ViewModel.Mapping.ViewModelMapperConfiguration.AddProfiles(cfg);
            SolreTro.Reports.ViewModel.Mapping.ViewModelMapperConfiguration.AddProfiles(cfg);
            SolreTro.UserActivity.ViewModel.Mapping.ViewModelMapperConfiguration.AddProfiles(cfg);
        }).CreateMapper();

        /// <summary>
        /// Year, month and day are strings in the message. The Id is a Guid string because the view
        /// models hold Id as a Guid.
        /// </summary>
        private static DataTypesDto.FuzzyDateTimeOffset Christmas1999() =>
            new() { Id = Guid.NewGuid().ToString(), Year = "1999", Month = "12", Day = "25" };

        // ---- Job ----

        [Fact]
        public void Report_GoesToItsViewModelAndBackWithLinksBuiltFromItsId()
        {
            // The Reports part's own configuration is enough for a report, as the reporting module
            // builds it.
            var mapper = new Mapper(SolreTro.Reports.ViewModel.Mapping.ViewModelMapperConfiguration.GetMapperConfiguration());
            var id = Guid.NewGuid();
            var created = new DateTimeOffset(2020, 1, 2, 3, 4, 5, TimeSpan.Zero);
            // CreatedDate is a protobuf Timestamp. Building it from a zero-offset DateTimeOffset
            // lets the round trip compare equal to `created`.
            var sent = new SolreTro.Reports.Dto.Report { Id = id.ToString(), Title = "Case 7", Summary = "Findings", CreatedDate = Google.Protobuf.WellKnownTypes.Timestamp.FromDateTimeOffset(created) };

            var viewModel = mapper.Map<SolreTro.Reports.ViewModel.ReportViewModel>(sent);
            var back = mapper.Map<SolreTro.Reports.Dto.Report>(viewModel);

            // The string id comes back as a Guid, and the title, summary and creation time are all
            // carried over.
            Assert.Equal((id, "Case 7", "Findings", created), (viewModel.Id, viewModel.Title, viewModel.Summary, viewModel.CreatedDate));
            Assert.Equal((sent.Id, sent.Title, sent.CreatedDate), (back.Id, back.Title, back.CreatedDate));
            // The sent message had no links; mapping back builds them from the id. A collection
            // link sits under ReportSectionLinks.Link, while a single link like AuthorLink carries
            // the relationship "self".
            Assert.Equal($"/Reports/{id}/ReportSections", back.ReportSectionLinks.Link.Href);
            Assert.Equal(("self", $"/Reports/{id}/Author"), (back.AuthorLink.Relationship, back.AuthorLink.Href));
        }

        [Fact]
        public void LinksToAParent_AreBuiltUnderTheChildsOwnRoute()
        {
            var mapper = AllParts();
            var id = Guid.NewGuid();

            // Each message goes to its view model and back. The parent link uses the child's route
            // and then the parent's name: the polygon goes under DocumentPageAnnotationBases, and
            // a container column links to the plural ImportFileContainers.
            var polygon = mapper.Map<SolreTro.Documents.Dto.DocumentPageAnnotationPolygon>(mapper.Map<SolreTro.Documents.ViewModel.DocumentPageAnnotationPolygonViewModel>(new SolreTro.Documents.Dto.DocumentPageAnnotationPolygon { Id = id.ToString() }));
            var depositItem = mapper.Map<SolreTro.Financials.Dto.DepositItem>(mapper.Map<SolreTro.Financials.ViewModel.DepositItemViewModel>(new SolreTro.Financials.Dto.DepositItem { Id = id.ToString() }));
            var column = mapper.Map<SolreTro.Platform.Dto.ImportFileContainerColumn>(mapper.Map<SolreTro.Platform.ViewModel.ImportFileContainerColumnViewModel>(new SolreTro.Platform.Dto.ImportFileContainerColumn { Id = id.ToString() }));
            var section = mapper.Map<SolreTro.Reports.Dto.ReportSection>(mapper.Map<SolreTro.Reports.ViewModel.ReportSectionViewModel>(new SolreTro.Reports.Dto.ReportSection { Id = id.ToString() }));

            Assert.Equal($"/DocumentPageAnnotationBases/{id}/DocumentPage", polygon.DocumentPageLink.Href);
            Assert.Equal($"/DepositItems/{id}/Deposit", depositItem.DepositLink.Href);
            Assert.Equal($"/ImportFileContainerColumns/{id}/ImportFileContainers", column.ImportFileContainerLinks.Link.Href);
            Assert.Equal($"/ReportSections/{id}/Report", section.ReportLink.Href);
        }

        // ---- Rules ----

        [Fact]
        public void FuzzyDates_BecomeViewModelDatesOnlyWhereTheMessageCarriesOne()
        {
            var mapper = AllParts();

            // Where the message carries a fuzzy date, the view model gets one with the same parts,
            // e.g. 1999-12-25.
            var attachment = mapper.Map<SolreTro.Reports.ViewModel.ReportAttachmentViewModel>(new SolreTro.Reports.Dto.ReportAttachment { Id = Guid.NewGuid().ToString(), CiteDate = Christmas1999() });
            var actionItem = mapper.Map<SolreTro.Project.ViewModel.ActionItemViewModel>(new SolreTro.Project.Dto.ActionItem { Id = Guid.NewGuid().ToString(), DateDue = Christmas1999() });
            var deposit = mapper.Map<SolreTro.Financials.ViewModel.DepositViewModel>(new SolreTro.Financials.Dto.Deposit { Id = Guid.NewGuid().ToString(), CiteDate = Christmas1999() });
            var header = mapper.Map<SolreTro.Documents.ViewModel.DocumentExportHeaderViewModel>(new SolreTro.Documents.Dto.DocumentExportHeader { Id = Guid.NewGuid().ToString() });

            Assert.Equal("1999-12-25", $"{attachment.CiteDate.Year}-{attachment.CiteDate.Month}-{attachment.CiteDate.Day}");
            Assert.IsType<SolreTro.DataTypes.ViewModel.FuzzyDateTimeOffset>(actionItem.DateDue);
            // Dates left unset in the message, here DateCompleted and the header's ExportDate,
            // stay null rather than becoming empty dates.
            Assert.Null(actionItem.DateCompleted);
            Assert.Equal("1999", deposit.CiteDate.Year);
            Assert.Null(header.ExportDate);
        }

        [Fact]
        public void GenericViewModels_GoBackAsMessagesNamingTheirItemType()
        {
            var mapper = AllParts();

            // Mapping a MetadataListViewModel of items back fills GenericTypeNames with the full
            // descriptor name of the item message.
            var list = mapper.Map<SolreTro.Platform.ViewModel.MetadataListViewModel<SolreTro.Platform.ViewModel.MetadataItemViewModel>>(new SolreTro.Platform.Dto.MetadataList { Id = Guid.NewGuid().ToString(), Name = "Colours" });
            var listBack = mapper.Map<SolreTro.Platform.Dto.MetadataList>(list);
            // A container made only with defaults still records its item type when mapped back.
            var containerBack = mapper.Map<SolreTro.Documents.Dto.ItemKeyContainer>(SolreTro.Documents.ViewModel.ItemKeyContainerViewModel<SolreTro.Documents.ViewModel.ItemKeyViewModel>.CreateWithDefaults());

            Assert.Equal("Colours", listBack.Name);
            Assert.Equal(new[] { SolreTro.Platform.Dto.MetadataItem.Descriptor.FullName }, listBack.GenericTypeNames);
            Assert.Equal(new[] { SolreTro.Documents.Dto.ItemKey.Descriptor.FullName }, containerBack.GenericTypeNames);
        }

        /// <summary>
        /// Each row gives a message type, the interface it is mapped to, and the view model
        /// expected.
        /// </summary>
        [Theory]
        [InlineData(typeof(SolreTro.Entities.Dto.UserAccount), typeof(SolreTro.Entities.IUserHandle), typeof(SolreTro.Entities.ViewModel.UserAccountViewModel))]
        [InlineData(typeof(SolreTro.Locations.Dto.SourceRoom), typeof(SolreTro.Locations.ISourceLocation), typeof(SolreTro.Locations.ViewModel.SourceRoomViewModel))]
        [InlineData(typeof(SolreTro.Financials.Dto.Deposit), typeof(SolreTro.Financials.IDeposit), typeof(SolreTro.Financials.ViewModel.DepositViewModel))]
        [InlineData(typeof(SolreTro.Forms.Dto.AgencyForm), typeof(SolreTro.Forms.IAgencyForm), typeof(SolreTro.Forms.ViewModel.AgencyFormViewModel))]
        [InlineData(typeof(SolreTro.UserActivity.Dto.UserTimeAttribute), typeof(SolreTro.UserActivity.ITimeAttribute), typeof(SolreTro.UserActivity.ViewModel.UserTimeAttributeViewModel))]
        [InlineData(typeof(SolreTro.Platform.Dto.Node), typeof(SolreTro.Platform.INode), typeof(SolreTro.Platform.ViewModel.NodeViewModel))]
        public void Messages_MappedToTheirInterface_BecomeTheViewModelOfTheirKind(Type dtoType, Type interfaceType, Type expected)
        {
            // The message starts empty and is given a Guid-string Id, as every message in these
            // tests is before mapping.
            var message = (Google.Protobuf.IMessage)Activator.CreateInstance(dtoType);
            dtoType.GetProperty("Id").SetValue(message, Guid.NewGuid().ToString());

            // The destination is only the interface, so the configuration must pick the concrete
            // view model; IsType demands that exact type, not a subclass.
            Assert.IsType(expected, AllParts().Map(message, dtoType, interfaceType));
        }
    }
}
