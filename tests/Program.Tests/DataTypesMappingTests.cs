/*
 * Checks the AutoMapper setups that carry data types between the model, the wire DTOs and the view
 * models. Each test builds a new configuration from DtoConfiguration or ViewModelConfiguration. It
 * maps a model onto the wire, then back to a model or on to a view model, and compares the values
 * that arrive. Some tests change process-wide state: static conversion flags, which are reset in a
 * finally block, and a registration in PropertyMappingRegistry, which stays for the rest of the
 * run.
 */
using System;
using System.Globalization;
using System.Linq;
using AutoMapper;
using AutoMapper.Internal;
using SolreTro;
using SolreTro.DataTypes;
using Xunit;
using Dto = SolreTro.DataTypes.Dto;
using Model = SolreTro.DataTypes.Model;
using ViewModel = SolreTro.DataTypes.ViewModel;

namespace Program.Tests
{
    /// <summary>
    /// 016 DataTypes.Mapping, 062 DataTypes.Dto.Mapping, 095 DataTypes.ViewModel.Mapping and the model
    /// (070) and view model (009) types they map.
    /// </summary>
    public class DataTypesMappingTests
    {
        // The program builds two configurations: model and wire (062 with 016), and wire and view
        // model (095 with 016). 062 and 095 both map each DTO to its interface (to the model type in
        // one, the view model type in the other), so they never share one configuration.
#pragma warning disable CS0618
        private static MapperConfiguration DtoConfiguration() => new(cfg => SolreTro.DataTypes.Dto.Mapping.DtoMapperConfiguration.AddProfiles(cfg));
#pragma warning restore CS0618

        /// <summary>
        /// Builds the wire-to-view-model configuration. The same DTO types map to view model types
        /// here, where DtoConfiguration maps them to model types.
        /// </summary>
        private static MapperConfiguration ViewModelConfiguration() => new(cfg => SolreTro.DataTypes.ViewModel.Mapping.ViewModelMapperConfiguration.AddProfiles(cfg));

        // ---- Jobs ----

        [Fact]
        public void EveryProfileOfTheThreeMappingPartsIsLoaded()
        {
            // AutoMapper names a profile after its type's full name unless the profile sets its
            // own name, and the comparison with FullName below relies on that.
            var loaded = DtoConfiguration().Internal().Profiles.Concat(ViewModelConfiguration().Internal().Profiles).Select(profile => profile.Name).ToHashSet();
            // Each of the three anchor types stands for its assembly, and every concrete exported
            // Profile in those assemblies is expected to be loaded.
            var expected = new[] { typeof(SolreTro.DataTypes.Mapping.AnyProfile), typeof(Dto.Mapping.MoneyProfile), typeof(ViewModel.Mapping.MoneyProfile) }
                .SelectMany(type => type.Assembly.GetExportedTypes())
                .Where(type => typeof(Profile).IsAssignableFrom(type) && !type.IsAbstract)
                .Select(type => type.FullName)
                .ToList();

            // Requiring more than 40 profiles makes a lookup that finds almost nothing fail, where
            // it would otherwise pass without checking anything.
            Assert.True(expected.Count > 40);
            // Asserting on the missing names makes a failure list exactly which profiles were not
            // added.
            Assert.Empty(expected.Where(name => !loaded.Contains(name)));
        }

        [Fact]
        public void Money_GoesOverTheWireToTheModelAndTheViewModel()
        {
            var dtoMapper = DtoConfiguration().CreateMapper();
            var viewModelMapper = ViewModelConfiguration().CreateMapper();
            var sent = Model.Money.CreateWithDefaults();
            // The amount has three decimals so the rounding to the currency's two digits shows up
            // on the wire.
            sent.InternalAmount = 1234.565m;
            sent.Currency = Euro();
            // A non-zero offset checks that the offset survives both mappings and is not only the
            // instant.
            sent.ConversionDate = new DateTimeOffset(2020, 1, 2, 3, 4, 5, TimeSpan.FromHours(2));

            // Takes one path: model to wire, then the same wire object back to a model with this
            // mapper and on to a view model with the other mapper.
            var wire = dtoMapper.Map<Dto.Money>(sent);
            var model = dtoMapper.Map<Model.Money>(wire);
            var viewModel = viewModelMapper.Map<ViewModel.Money>(wire);

            // 1234.565 arrives as 1234.57, so a midpoint rounds upward here, not to the even
            // digit. InternalAmount keeps all three decimals, as the view model check below shows.
            Assert.Equal(1234.57m, (decimal)wire.Amount);
            // The German number format copied in Euro() gives a dot for grouping, a comma for
            // decimals and the symbol after the amount.
            Assert.Equal("1.234,57 €", wire.DisplayDescription);
            // Id and ConversionDate are compared on their own as well as through equality.
            Assert.Equal(sent, model);
            Assert.Equal(sent.Id, model.Id);
            Assert.Equal(sent.ConversionDate, model.ConversionDate);
            // The currency comes back as the concrete currency type of each side, model here and
            // view model below.
            Assert.IsType<Model.Currency>(model.Currency);
            Assert.Equal((1234.565m, 1234.57m, "EUR", "1.234,57 €"), (viewModel.InternalAmount, viewModel.Amount, viewModel.Currency.Code, viewModel.ToString()));
            Assert.IsType<ViewModel.Currency>(viewModel.Currency);
            Assert.Equal(sent.ConversionDate, viewModel.ConversionDate);
        }

        // Legacy code calls Map on the obsolete Mapper objects through dynamic binding.
        [Fact]
        public void LegacyMapper_MapsThroughDynamicBinding()
        {
#pragma warning disable CS0618
            // With dynamic, Map<T> is bound at run time against the object's actual type, which is
            // how older callers reach these obsolete mappers.
            dynamic dtoMapper = SolreTro.DataTypes.Dto.Mapping.DtoMapperConfiguration.Mapper;
            dynamic viewModelMapper = SolreTro.DataTypes.ViewModel.Mapping.ViewModelMapperConfiguration.Mapper;
#pragma warning restore CS0618

            Dto.ApiKeyName wire = dtoMapper.Map<Dto.ApiKeyName>(new Model.ApiKeyName { ProgrammaticId = "OpenAI" });
            ViewModel.ApiKeyNameViewModel shown = viewModelMapper.Map<ViewModel.ApiKeyNameViewModel>(wire);

            Assert.Equal(("OpenAI", "OpenAI"), (wire.ProgrammaticId, shown.ProgrammaticId));
        }

        [Fact]
        public void FuzzyDate_CarriesItsTextAndInstantOverTheWire()
        {
            var dtoMapper = DtoConfiguration().CreateMapper();
            var sent = Model.FuzzyDateTimeOffset.CreateWithDefaults();
            // Fuzzy date parts are strings. The qualifier says how exact the date is.
            sent.DateQualifier = FuzzyDateTimeOffsetQualifier.OnOrAbout;
            (sent.Year, sent.Month, sent.Day, sent.TimeZoneId) = ("1999", "12", "25", "UTC");

            var wire = dtoMapper.Map<Dto.FuzzyDateTimeOffset>(sent);
            var model = dtoMapper.Map<Model.FuzzyDateTimeOffset>(wire);
            var viewModel = ViewModelConfiguration().CreateMapper().Map<ViewModel.FuzzyDateTimeOffset>(wire);

            // The wire carries the qualifier as its integer value.
            Assert.Equal((int)FuzzyDateTimeOffsetQualifier.OnOrAbout, wire.DateQualifierInt);
            // With time zone "UTC" and no time parts, the instant resolves to midnight at zero
            // offset.
            Assert.Equal(new DateTimeOffset(1999, 12, 25, 0, 0, 0, TimeSpan.Zero), wire.DateTimeOffset.ToDateTimeOffset());
            Assert.Equal(sent.ToString(), wire.DisplayDescription);
            Assert.Equal((sent.DateQualifier, sent.Year, sent.Month, sent.Day), (model.DateQualifier, model.Year, model.Month, model.Day));
            // The view model shows the date as month/day/year text, and its instant equals the
            // model's.
            Assert.Equal((sent.DateQualifier, "12/25/1999", sent.DateTimeOffset), (viewModel.DateQualifier, viewModel.DateString, viewModel.DateTimeOffset));
        }

        [Fact]
        public void PagedResult_PacksEachItemAsItsOwnWireType()
        {
            var money = Model.Money.CreateWithDefaults();
            money.InternalAmount = 5m;
            money.Currency = Euro();
            // Count, TotalCount and PageIndex are copied as given and are not recomputed from
            // Results. Results mixes a Money and a Currency.
            var page = new Model.PagedResult { Count = 2, TotalCount = 7, PageIndex = 1, Results = new object[] { money, Euro() } };

            var wire = DtoConfiguration().CreateMapper().Map<Dto.PagedResult>(page);

            Assert.Equal((2, 7, 1), (wire.Count, wire.TotalCount, wire.PageIndex));
            // Each result is packed as the wire type of its own item, so it unpacks as that type.
            Assert.Equal(5m, (decimal)wire.Results[0].Unpack<Dto.Money>().InternalAmount);
            Assert.Equal("EUR", wire.Results[1].Unpack<Dto.Currency>().Code);
        }

        [Fact]
        public void Money_WithoutAConversionDate_GoesBackOnTheWireWithoutOne()
        {
            var viewModelMapper = ViewModelConfiguration().CreateMapper();
            var sent = Model.Money.CreateWithDefaults();
            // No ConversionDate is set, so the null case is exercised in both directions.
            sent.Currency = Euro();

            var wire = DtoConfiguration().CreateMapper().Map<Dto.Money>(sent);
            var viewModel = viewModelMapper.Map<ViewModel.Money>(wire);

            Assert.Null(wire.ConversionDate);
            // The null date survives the way back to the wire both through the mapper and through
            // the ToDto extension.
            Assert.Null(viewModelMapper.Map<Dto.Money>(viewModel).ConversionDate);
            Assert.Null(ViewModel.Mapping.Extensions.MoneyMappingExtensions.ToDto(viewModel).ConversionDate);
        }

        [Fact]
        public void SimpleMapping_RuleForADottedPath_SetsTheNestedValue()
        {
            // The registry is static, so this rule stays registered for the rest of the process. A
            // fresh NestedCode has a null Inner, so the dotted path has to create it before
            // setting Code.
            ViewModel.Mapping.Extensions.PropertyMappingRegistry.Register<PlainCode, NestedCode>(config => config.MapPropertyPath(dest => dest.Inner.Code, source => source.Code));

            // The null-conditional in the assertion below turns a missing Inner into a failed
            // comparison rather than an exception.
            var mapped = ViewModel.Mapping.Extensions.SimpleMappingExtensions.ToViewModel<PlainCode, NestedCode>(new PlainCode { Code = "EUR" });

            Assert.Equal("EUR", mapped.Inner?.Code);
        }

        // ---- Rules ----

        [Theory]
        [InlineData(typeof(Dto.Qualifier), "ViewModel", typeof(ViewModel.QualifierViewModel))]
        [InlineData(typeof(Dto.Money), "ViewModel", typeof(ViewModel.Money))]
        [InlineData(typeof(ViewModel.QualifierViewModel), "Dto", typeof(Dto.Qualifier))]
        [InlineData(typeof(Model.Relationship<Model.Money, Model.Currency>), "Dto", typeof(Dto.Relationship))]
        [InlineData(typeof(Dto.Relationship), "Model", typeof(Model.Relationship<,>))]
        [InlineData(typeof(Model.Money), "Model", typeof(Model.Money))]
        public void MatchingTypeIsFoundByTheNamingConvention(Type type, string kind, Type expected)
        {
            // The model lookup takes a generic arity: 2 for the open Relationship<,> case and 0
            // otherwise.
            var found = kind switch
            {
                "Dto" => type.GetDtoType(),
                "Model" => type.GetModelType(expected.IsGenericTypeDefinition ? expected.GetGenericArguments().Length : 0),
                _ => type.GetViewModelType()
            };

            Assert.Equal(expected, found);
        }

        [Fact]
        public void Money_MixedCurrencyArithmeticIsLabelledWithTheLeftCurrency()
        {
            // The left operand has 3 decimal digits and the right one keeps its default, so the
            // result's digits show which side labels it.
            var (modelFirst, modelSecond) = (Model.Money.CreateWithDefaults(), Model.Money.CreateWithDefaults());
            (modelFirst.InternalAmount, modelFirst.Currency, modelFirst.DecimalDigits, modelSecond.InternalAmount, modelSecond.Currency) = (6m, Euro(), 3, 2m, Euro());
            var (viewFirst, viewSecond) = (ViewModel.Money.CreateWithDefaults(), ViewModel.Money.CreateWithDefaults());
            (viewFirst.InternalAmount, viewFirst.Currency, viewFirst.DecimalDigits) = (6m, ViewModel.Currency.CreateCurrency(new CultureInfo("de-DE")), 3);
            (viewSecond.InternalAmount, viewSecond.Currency) = (2m, ViewModel.Currency.CreateCurrency(new CultureInfo("de-DE")));
            // Same code, but the right operand's currency has no id, so it is converted.
            modelSecond.Currency.ProgrammaticId = viewSecond.Currency.ProgrammaticId = null;
            // These flags are static and shared by every test. The finally block puts them back to
            // false whether or not the assertions pass.
            Model.Money.AllowImplicitConversion = ViewModel.Money.AllowImplicitConversion = true;
            try
            {
                // Subtraction, multiplication and division on both the model and the view model
                // types must each give currency "EUR" and 3 digits, both taken from the left
                // operand.
                var labels = new[] { modelFirst - modelSecond, modelFirst * modelSecond, modelFirst / modelSecond }.Select(result => (result.Currency?.ProgrammaticId, result.DecimalDigits))
                    .Concat(new[] { viewFirst - viewSecond, viewFirst * viewSecond, viewFirst / viewSecond }.Select(result => (result.Currency?.ProgrammaticId, result.DecimalDigits)));

                Assert.All(labels, label => Assert.Equal(("EUR", 3), label));
            }
            finally
            {
                Model.Money.AllowImplicitConversion = ViewModel.Money.AllowImplicitConversion = false;
            }
        }

        /// <summary>
        /// Worked example: -10 split three ways gives -3.33 each, which is 0.01 short, and the
        /// extra cent goes to the first share: -3.34, -3.33, -3.33. 0.21 splits evenly into 0.07s.
        /// </summary>
        [Theory]
        [InlineData(-10.0, -3.34, -3.33)]
        [InlineData(0.21, 0.07, 0.07)]
        public void Money_AllocateSplitsTheWholeAmount(double amount, double first, double rest)
        {
            var model = Model.Money.CreateWithDefaults();
            model.InternalAmount = (decimal)amount;
            // The view model sets 2 decimal digits explicitly. The model relies on its default,
            // which must also give two-digit shares.
            var viewModel = ViewModel.Money.CreateWithDefaults();
            (viewModel.InternalAmount, viewModel.DecimalDigits) = ((decimal)amount, 2);
            var expected = new[] { (decimal)first, (decimal)rest, (decimal)rest };

            Assert.Equal(expected, model.Allocate(3).Select(share => share.InternalAmount));
            Assert.Equal(expected, viewModel.Allocate(3).Select(share => share.InternalAmount));
        }

        /// <summary>
        /// Source and target types for the dotted-path registry rule.
        /// </summary>
        public class PlainCode { public string Code { get; set; } }

        public class NestedCode { public PlainCode Inner { get; set; } }

        /// <summary>
        /// Builds a euro model currency whose number format is a cloned de-DE format, so the
        /// currency holds its own copy and not the culture's object.
        /// </summary>
        private static Model.Currency Euro()
        {
            var currency = Model.Currency.CreateWithDefaults();
            (currency.Code, currency.ProgrammaticId, currency.Symbol, currency.EnglishName) = ("EUR", "EUR", "€", "Euro");
            currency.NumberFormat = new Model.NumberFormatInfo((NumberFormatInfo)new CultureInfo("de-DE").NumberFormat.Clone());
            return currency;
        }
    }
}
