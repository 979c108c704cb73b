using SolreTro.DataTypes.Model;
using SolreTro.Annotations.Attributes;
using SolreTro.DataTypes;
using System.ComponentModel.DataAnnotations;
using SolreTro.Documents.Model.Properties;

namespace SolreTro.Documents.Model
{
    [In8UIClassDescription(ResourceType = typeof(Strings), ResourceName = "resourceBA4FBBD09274E2E51B8561C31C21B2BD90D172989E1E34CDC19A48ACD547191C")]
    [In8UISingularName(ResourceType = typeof(Strings), ResourceName = "resourceBA4FBBD09274E2E51B8561C31C21B2BD90D172989E1E34CDC19A48ACD547191C")]
    [In8UIPluralName(ResourceType = typeof(Strings), ResourceName = "resource1CD31D206CC68DF95453408149AD717A63DB241CE6F8F12EFCBDA40564E5BE48")]
    [System.CodeDom.Compiler.GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public class CitableItem : KeyedObjectBase, ICitableItem, IKeyedObjectBase
    {

            [EagerLoad]
            [In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = "resource99C40AB405926CB5AD1DEF9CFF4D7CE624F8F8ABFFF4E85F655347FCB949D08E")]
            [In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = "resource99C40AB405926CB5AD1DEF9CFF4D7CE624F8F8ABFFF4E85F655347FCB949D08E")]
            [In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName = "resource6EBE3A0806F1A668DC373D0D2466879C2BD5F74C88B3192BA35EBDFDEF9B543A")]
            [In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName = "resourceFA9D57BFDA73E2E3EE49A3275E73FF6BC305E7670655FA3F74034CDD401F61BC")]
            [System.ComponentModel.DataAnnotations.Display(Name = "resource99C40AB405926CB5AD1DEF9CFF4D7CE624F8F8ABFFF4E85F655347FCB949D08E", ShortName = "resource99C40AB405926CB5AD1DEF9CFF4D7CE624F8F8ABFFF4E85F655347FCB949D08E", Description = "resource6EBE3A0806F1A668DC373D0D2466879C2BD5F74C88B3192BA35EBDFDEF9B543A", Prompt = "resourceFA9D57BFDA73E2E3EE49A3275E73FF6BC305E7670655FA3F74034CDD401F61BC", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Strings))]
        public virtual IFuzzyDateTimeOffset CiteDate { get; set; }

        [In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = "resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA")]
        [In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = "resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA")]
        [In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName = "resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA")]
        [In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName = "resourceE5EAED3FA4DC8C41AD3A53F9C4FDBD426D2BB27CF56882C94C05E0F861AED120")]
        [System.ComponentModel.DataAnnotations.Display(Name = "resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA", ShortName = "resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA", Description = "resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA", Prompt = "resourceE5EAED3FA4DC8C41AD3A53F9C4FDBD426D2BB27CF56882C94C05E0F861AED120", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Strings))]
        public virtual string Description { get; set; }

        [In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = "resourceDA5E1FE4DE11AF8AAFB5EBF4C2C663CE718F9D7D594D548EE4524DAF92E4D6C6")]
        [In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = "resourceDA5E1FE4DE11AF8AAFB5EBF4C2C663CE718F9D7D594D548EE4524DAF92E4D6C6")]
        [In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName = "resourceDA5E1FE4DE11AF8AAFB5EBF4C2C663CE718F9D7D594D548EE4524DAF92E4D6C6")]
        [In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName = "resource3470767322BF8377EC560216F1A63B50C5D2DE9047D02CAFC6D18F39D26AD777")]
        [System.ComponentModel.DataAnnotations.Display(Name = "resourceDA5E1FE4DE11AF8AAFB5EBF4C2C663CE718F9D7D594D548EE4524DAF92E4D6C6", ShortName = "resourceDA5E1FE4DE11AF8AAFB5EBF4C2C663CE718F9D7D594D548EE4524DAF92E4D6C6", Description = "resourceDA5E1FE4DE11AF8AAFB5EBF4C2C663CE718F9D7D594D548EE4524DAF92E4D6C6", Prompt = "resource3470767322BF8377EC560216F1A63B50C5D2DE9047D02CAFC6D18F39D26AD777", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Strings))]
        public virtual IDocumentBase DocumentBase { get; set; }

        [In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = "resourceE547DE65B510D58CFC78B5F79DF276BFAEF5E3E680903A566333BC4FFD58FAB9")]
        [In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = "resourceE547DE65B510D58CFC78B5F79DF276BFAEF5E3E680903A566333BC4FFD58FAB9")]
        [In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName = "resourceE547DE65B510D58CFC78B5F79DF276BFAEF5E3E680903A566333BC4FFD58FAB9")]
        [In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName = "resourceE547DE65B510D58CFC78B5F79DF276BFAEF5E3E680903A566333BC4FFD58FAB9")]
        [System.ComponentModel.DataAnnotations.Display(Name = "resourceE547DE65B510D58CFC78B5F79DF276BFAEF5E3E680903A566333BC4FFD58FAB9", ShortName = "resourceE547DE65B510D58CFC78B5F79DF276BFAEF5E3E680903A566333BC4FFD58FAB9", Description = "resourceE547DE65B510D58CFC78B5F79DF276BFAEF5E3E680903A566333BC4FFD58FAB9", Prompt = "resourceE547DE65B510D58CFC78B5F79DF276BFAEF5E3E680903A566333BC4FFD58FAB9", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Strings))]
        public virtual IDocumentBase ItemDocument => this.DocumentBase;

        [In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = "resource869E7ECF61651731673046E13D1FCB5C46A5F0518A88EBAF5C0EC2A4685BAE37")]
        [In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = "resource869E7ECF61651731673046E13D1FCB5C46A5F0518A88EBAF5C0EC2A4685BAE37")]
        [In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName = "resource869E7ECF61651731673046E13D1FCB5C46A5F0518A88EBAF5C0EC2A4685BAE37")]
        [In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName = "resource8BB4FF4C0A03570615F46FBAD41AF373F3570EF9DB42C4E1D31F318CE8B4322F")]
        [System.ComponentModel.DataAnnotations.Display(Name = "resource869E7ECF61651731673046E13D1FCB5C46A5F0518A88EBAF5C0EC2A4685BAE37", ShortName = "resource869E7ECF61651731673046E13D1FCB5C46A5F0518A88EBAF5C0EC2A4685BAE37", Description = "resource869E7ECF61651731673046E13D1FCB5C46A5F0518A88EBAF5C0EC2A4685BAE37", Prompt = "resource8BB4FF4C0A03570615F46FBAD41AF373F3570EF9DB42C4E1D31F318CE8B4322F", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Strings))]
        public virtual string ItemType { get; set; }

        /// <summary>
        /// Create a new instance of CitableItem with default configuration based on associated configuration.
        /// </summary>
        public static CitableItem CreateWithDefaults()
        {
            CitableItem newInstance = new CitableItem();
            newInstance.SetDefaults();
            return newInstance;
        }

        /// <summary>
        /// Set default values for this instance.
        /// </summary>
        public override void SetDefaults()
        {
            base.SetDefaults();
            this.CiteDate = SolreTro.DataTypes.Model.FuzzyDateTimeOffset.CreateWithDefaults();
        }
    }
}
