using SolreTro.Annotations.Attributes;
using SolreTro.DataTypes;
using SolreTro.DataTypes.ViewModel;
using SolreTro.DataTypes.Annotations;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using SolreTro.Project;
using System.CodeDom.Compiler;

namespace SolreTro.Entities.ViewModel
{
    [In8UIClassDescription(ResourceType = typeof(Properties.Strings), ResourceName = "resource6D83E7AB4E44C9D23F3E9942834D8269D889600B416046CD745E1FC9694C2C01"), In8UISingularName(ResourceType = typeof(Properties.Strings), ResourceName = "resource6D83E7AB4E44C9D23F3E9942834D8269D889600B416046CD745E1FC9694C2C01"), In8UIPluralName(ResourceType = typeof(Properties.Strings), ResourceName = "resource05AFC18D577391ED796B01A974FFD0130F0FDC3C58E4B20060CCF66B06E812B5"), In8UIClassCanvasObject(ShowOnCanvas = true), SearchCategory(CategoryName = "GPS Tracker"), In8UIUserCreate(CanUserCreate = true)]
    [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public class GpsTrackerItemDetailViewModel : ViewModelBase, IGpsTrackerItemDetail, IKeyedObjectBase, IUserCreatable
    {
        private IFuzzyDateTimeOffset recordDateTime;
        [In8UIRequired, Required, In8UIPropertyLabel(ResourceType = typeof(Properties.Strings), ResourceName = "resourceB6BAE42659591DBEA243B7291C8BFE654388F2C337FBDA4E9CF8C53C1602204F"), In8UIColumnLabel(ResourceType = typeof(Properties.Strings), ResourceName = "resourceB6BAE42659591DBEA243B7291C8BFE654388F2C337FBDA4E9CF8C53C1602204F"), In8UIPropertyDescription(ResourceType = typeof(Properties.Strings), ResourceName = "resource10C93B419D72C8B6E5D3E532245EA31D44DD11745970A5DCCC48E2ACF48D31DF"), In8UIPropertyWatermark(ResourceType = typeof(Properties.Strings), ResourceName = "resource8C9456F6FEBAA84E097050C051B1A9EC7427BC801738AD4E9BD40A4F8F39FDE6"), Display(Name = "resourceB6BAE42659591DBEA243B7291C8BFE654388F2C337FBDA4E9CF8C53C1602204F", ShortName = "resourceB6BAE42659591DBEA243B7291C8BFE654388F2C337FBDA4E9CF8C53C1602204F", Description = "resource10C93B419D72C8B6E5D3E532245EA31D44DD11745970A5DCCC48E2ACF48D31DF", Prompt = "resource8C9456F6FEBAA84E097050C051B1A9EC7427BC801738AD4E9BD40A4F8F39FDE6", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Properties.Strings)), In8UINestedValidation, EagerLoad, In8UIVisible, Browsable(false), In8UIColumnPosition(1), In8UISequence(SequenceType = UISequenceType.Display, Sequence = 1), In8UIEditor(@"Obnonor.UIModule.FuzzyDateEditor"), In8UIEditorParameter(@"ShouldAllowTime", @"true"), In8UIEditorParameter(@"ShowUnknownDateQualifiers", @"true")]
        public virtual IFuzzyDateTimeOffset RecordDateTime
        {
            get
            {
                return recordDateTime;
            }
            set
            {
                this.ChangeProperty(ref recordDateTime, value);
            }
        }

        [In8UIPropertyLabel(ResourceType = typeof(Properties.Strings), ResourceName = "resource99C40AB405926CB5AD1DEF9CFF4D7CE624F8F8ABFFF4E85F655347FCB949D08E"), In8UIColumnLabel(ResourceType = typeof(Properties.Strings), ResourceName = "resource99C40AB405926CB5AD1DEF9CFF4D7CE624F8F8ABFFF4E85F655347FCB949D08E"), In8UIPropertyDescription(ResourceType = typeof(Properties.Strings), ResourceName = "resource79A27357128759AC53E793268D58EEDB5194A22337D5EAF99A3977A7F8A65449"), In8UIPropertyWatermark(ResourceType = typeof(Properties.Strings), ResourceName = "resource99C40AB405926CB5AD1DEF9CFF4D7CE624F8F8ABFFF4E85F655347FCB949D08E"), Display(Name = "resource99C40AB405926CB5AD1DEF9CFF4D7CE624F8F8ABFFF4E85F655347FCB949D08E", ShortName = "resource99C40AB405926CB5AD1DEF9CFF4D7CE624F8F8ABFFF4E85F655347FCB949D08E", Description = "resource79A27357128759AC53E793268D58EEDB5194A22337D5EAF99A3977A7F8A65449", Prompt = "resource99C40AB405926CB5AD1DEF9CFF4D7CE624F8F8ABFFF4E85F655347FCB949D08E", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Properties.Strings)), DependentProperty(nameof(RecordDateTime)), In8DoNotPersist, In8UIVisible, Browsable(false), MergableProperty(true), NotMapped, ReadOnly(true)]
        public override IFuzzyDateTimeOffset TimelineFuzzyDateTimeOffset
        {
            get
            {
                return RecordDateTime;
            }
        }

        private float latitude;
        [In8UIPropertyLabel(ResourceType = typeof(Properties.Strings), ResourceName = "resource238A676DA45A2F9C02F338B42799E07D172632A17D8673F93DBFB7E2571A999B"), In8UIColumnLabel(ResourceType = typeof(Properties.Strings), ResourceName = "resource238A676DA45A2F9C02F338B42799E07D172632A17D8673F93DBFB7E2571A999B"), In8UIPropertyDescription(ResourceType = typeof(Properties.Strings), ResourceName = "resource4DE9C5B505D606BFBCEAAD1F0DA3CA087B28C59314AB909DAE20451A79905224"), In8UIPropertyWatermark(ResourceType = typeof(Properties.Strings), ResourceName = "resource085A73C1616A148227896AC2A2E39F3BC39F6F62C97F490D21B187DCDB16C1E6"), Display(Name = "resource238A676DA45A2F9C02F338B42799E07D172632A17D8673F93DBFB7E2571A999B", ShortName = "resource238A676DA45A2F9C02F338B42799E07D172632A17D8673F93DBFB7E2571A999B", Description = "resource4DE9C5B505D606BFBCEAAD1F0DA3CA087B28C59314AB909DAE20451A79905224", Prompt = "resource085A73C1616A148227896AC2A2E39F3BC39F6F62C97F490D21B187DCDB16C1E6", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Properties.Strings)), In8UIVisible, Browsable(false), In8UIColumnPosition(2), In8UISequence(SequenceType = UISequenceType.Display, Sequence = 2)]
        public virtual float Latitude
        {
            get
            {
                return latitude;
            }
            set
            {
                this.ChangeProperty(ref latitude, value);
            }
        }

        private float longitude;
        [In8UIPropertyLabel(ResourceType = typeof(Properties.Strings), ResourceName = "resource6D80458FD17D33FCC40825346BBDF2A8DEB4B53A825839C21BC0E2C2C9F401B8"), In8UIColumnLabel(ResourceType = typeof(Properties.Strings), ResourceName = "resource6D80458FD17D33FCC40825346BBDF2A8DEB4B53A825839C21BC0E2C2C9F401B8"), In8UIPropertyDescription(ResourceType = typeof(Properties.Strings), ResourceName = "resourceB5471C7BFC37E9DA3CFCEB94F59AC8A4A9802BB0FF48AA5B958BC86C8323B706"), In8UIPropertyWatermark(ResourceType = typeof(Properties.Strings), ResourceName = "resourceCD4814962E012C06FEA8CBC38DDF12D9334844A5311CCD0EADAE392036B45492"), Display(Name = "resource6D80458FD17D33FCC40825346BBDF2A8DEB4B53A825839C21BC0E2C2C9F401B8", ShortName = "resource6D80458FD17D33FCC40825346BBDF2A8DEB4B53A825839C21BC0E2C2C9F401B8", Description = "resourceB5471C7BFC37E9DA3CFCEB94F59AC8A4A9802BB0FF48AA5B958BC86C8323B706", Prompt = "resourceCD4814962E012C06FEA8CBC38DDF12D9334844A5311CCD0EADAE392036B45492", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Properties.Strings)), In8UIVisible, Browsable(false), In8UIColumnPosition(3), In8UISequence(SequenceType = UISequenceType.Display, Sequence = 3)]
        public virtual float Longitude
        {
            get
            {
                return longitude;
            }
            set
            {
                this.ChangeProperty(ref longitude, value);
            }
        }

        private string addressDescription;
        [In8UIPropertyLabel(ResourceType = typeof(Properties.Strings), ResourceName = "resourceF035BB9A85AE2E0E3AD5BCE8A1C3F5486EE934220C83F93A30940D00132F4EFA"), In8UIColumnLabel(ResourceType = typeof(Properties.Strings), ResourceName = "resourceF035BB9A85AE2E0E3AD5BCE8A1C3F5486EE934220C83F93A30940D00132F4EFA"), In8UIPropertyDescription(ResourceType = typeof(Properties.Strings), ResourceName = "resource29032976FD6F879CFF036A0E91C93BE7AD17A2ED6943BC1453FA58879B0CFBF4"), In8UIPropertyWatermark(ResourceType = typeof(Properties.Strings), ResourceName = "resource2248D1B758639B16A6FFDB30F3A70E639DE8BE45DBBB7881954AB6E9102C79F3"), Display(Name = "resourceF035BB9A85AE2E0E3AD5BCE8A1C3F5486EE934220C83F93A30940D00132F4EFA", ShortName = "resourceF035BB9A85AE2E0E3AD5BCE8A1C3F5486EE934220C83F93A30940D00132F4EFA", Description = "resource29032976FD6F879CFF036A0E91C93BE7AD17A2ED6943BC1453FA58879B0CFBF4", Prompt = "resource2248D1B758639B16A6FFDB30F3A70E639DE8BE45DBBB7881954AB6E9102C79F3", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Properties.Strings)), In8UIVisible, Browsable(false), In8UIColumnPosition(4), In8UISequence(SequenceType = UISequenceType.Display, Sequence = 4), In8UICasing(CasingType = StringCasingType.Title)]
        public virtual string AddressDescription
        {
            get
            {
                return addressDescription;
            }
            set
            {
                this.ChangeProperty(ref addressDescription, value);
            }
        }

        [In8UIPropertyLabel(ResourceType = typeof(Properties.Strings), ResourceName = "resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468"), In8UIColumnLabel(ResourceType = typeof(Properties.Strings), ResourceName = "resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468"), In8UIPropertyDescription(ResourceType = typeof(Properties.Strings), ResourceName = "resourceC5EE6BB46C7D95E77ED1416DCDF15E7A99DF934217B88A914EA7FDE5993BFA8E"), In8UIPropertyWatermark(ResourceType = typeof(Properties.Strings), ResourceName = "resource01F7D7F16FD2010E241291F7F087F653A7E2D1DA1DED9A1C5F0FCED28C4139F0"), Display(Name = "resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468", ShortName = "resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468", Description = "resourceC5EE6BB46C7D95E77ED1416DCDF15E7A99DF934217B88A914EA7FDE5993BFA8E", Prompt = "resource01F7D7F16FD2010E241291F7F087F653A7E2D1DA1DED9A1C5F0FCED28C4139F0", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Properties.Strings)), DependentProperty(nameof(RecordDateTime)), In8UIVisible, Browsable(false), MergableProperty(true), In8UICasing(CasingType = StringCasingType.Title), ReadOnly(true)]
        public override string DisplayDescription
        {
            get
            {
                return RecordDateTime == null ? string.Empty : RecordDateTime.ToString();
            }
        }

        [In8UIPropertyLabel(ResourceType = typeof(Properties.Strings), ResourceName = "resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF"), In8UIColumnLabel(ResourceType = typeof(Properties.Strings), ResourceName = "resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF"), In8UIPropertyDescription(ResourceType = typeof(Properties.Strings), ResourceName = "resourceC043088EA76A43BD48C27D0FE20226045C168F4997FD8BFF73ED38A359F30132"), In8UIPropertyWatermark(ResourceType = typeof(Properties.Strings), ResourceName = "resource14A45E624E600A48AF5BB4306A7FA5661F6ED52E1266CC5AF4D9223A26FFBD27"), Display(Name = "resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF", ShortName = "resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF", Description = "resourceC043088EA76A43BD48C27D0FE20226045C168F4997FD8BFF73ED38A359F30132", Prompt = "resource14A45E624E600A48AF5BB4306A7FA5661F6ED52E1266CC5AF4D9223A26FFBD27", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Properties.Strings)), In8UIVisible, Browsable(false), MergableProperty(true), In8UICasing(CasingType = StringCasingType.Title), ReadOnly(true)]
        public override string DetailDescription
        {
            get
            {
                return string.Empty;
            }
        }

        private IAddress address;
        [SolreTro.Annotations.Attributes.Association("GpsTrackerItemDetail", null, null, IsForeignKey = true), In8UIPropertyLabel(ResourceType = typeof(Properties.Strings), ResourceName = "resource80977860E3137624D7394ADB48E30765F89F7523509B95DD0A5F05A96864687D"), In8UIColumnLabel(ResourceType = typeof(Properties.Strings), ResourceName = "resource80977860E3137624D7394ADB48E30765F89F7523509B95DD0A5F05A96864687D"), In8UIPropertyDescription(ResourceType = typeof(Properties.Strings), ResourceName = "resource80977860E3137624D7394ADB48E30765F89F7523509B95DD0A5F05A96864687D"), In8UIPropertyWatermark(ResourceType = typeof(Properties.Strings), ResourceName = "resource80977860E3137624D7394ADB48E30765F89F7523509B95DD0A5F05A96864687D"), Display(Name = "resource80977860E3137624D7394ADB48E30765F89F7523509B95DD0A5F05A96864687D", ShortName = "resource80977860E3137624D7394ADB48E30765F89F7523509B95DD0A5F05A96864687D", Description = "resource80977860E3137624D7394ADB48E30765F89F7523509B95DD0A5F05A96864687D", Prompt = "resource80977860E3137624D7394ADB48E30765F89F7523509B95DD0A5F05A96864687D", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Properties.Strings)), In8UIVisible, Browsable(false), LinkProperty("AddressLink")]
        public virtual IAddress Address
        {
            get
            {
                return address;
            }
            set
            {
                this.ChangeProperty(ref address, value);
            }
        }

        [SourceProperty("Address")]
        public virtual Link AddressLink
        {
            get;
            set;
        }

        private IGpsTracker gpsTracker;
        [SolreTro.Annotations.Attributes.Association("GpsTrackerItemDetail", null, null, IsForeignKey = true), In8UIPropertyLabel(ResourceType = typeof(Properties.Strings), ResourceName = "resource66BF24424E42FFFA635866357A7F08D472025C2DF19F7F3ACBDAACF4740F8E27"), In8UIColumnLabel(ResourceType = typeof(Properties.Strings), ResourceName = "resource66BF24424E42FFFA635866357A7F08D472025C2DF19F7F3ACBDAACF4740F8E27"), In8UIPropertyDescription(ResourceType = typeof(Properties.Strings), ResourceName = "resource66BF24424E42FFFA635866357A7F08D472025C2DF19F7F3ACBDAACF4740F8E27"), In8UIPropertyWatermark(ResourceType = typeof(Properties.Strings), ResourceName = "resource66BF24424E42FFFA635866357A7F08D472025C2DF19F7F3ACBDAACF4740F8E27"), Display(Name = "resource66BF24424E42FFFA635866357A7F08D472025C2DF19F7F3ACBDAACF4740F8E27", ShortName = "resource66BF24424E42FFFA635866357A7F08D472025C2DF19F7F3ACBDAACF4740F8E27", Description = "resource66BF24424E42FFFA635866357A7F08D472025C2DF19F7F3ACBDAACF4740F8E27", Prompt = "resource66BF24424E42FFFA635866357A7F08D472025C2DF19F7F3ACBDAACF4740F8E27", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Properties.Strings)), In8UIVisible, Browsable(false), Relationship(RelationshipTypeObject1 = RelationshipType.OneToMany, RelationshipTypeObject2 = RelationshipType.ZeroOrOneToMany, RelationshipTypesLocked = true), LinkProperty("GpsTrackerLink")]
        public virtual IGpsTracker GpsTracker
        {
            get
            {
                return gpsTracker;
            }
            set
            {
                this.ChangeProperty(ref gpsTracker, value);
            }
        }

        [SourceProperty("GpsTracker")]
        public virtual Link GpsTrackerLink
        {
            get;
            set;
        }

        public static GpsTrackerItemDetailViewModel CreateWithDefaults()
        {
            var vm = new GpsTrackerItemDetailViewModel();
            try
            {
                vm.IsLoading = true;
                vm.SetDefaults();
                return vm;
            }
            finally
            {
                vm.IsLoading = false;
            }
        }

        public override void SetDefaults()
        {
            base.SetDefaults();
            RecordDateTime = SolreTro.DataTypes.ViewModel.FuzzyDateTimeOffset.CreateWithDefaults();
            RecordDateTime.DateQualifier = FuzzyDateTimeOffsetQualifier.On;
        }

        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);
            if (propertyName == "RecordDateTime")
            {
                RaisePropertyChanged("DisplayDescription");
                RaisePropertyChanged("TimelineFuzzyDateTimeOffset");
            }
        }
    }
}
