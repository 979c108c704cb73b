namespace SolreTro.Documents.Model
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using SolreTro.Annotations.Attributes;
    using SolreTro.DataTypes;
    using SolreTro.DataTypes.Model;
    using SolreTro.Documents;
    using SolreTro.Documents.Model;
    using Strings = SolreTro.Documents.Model.Properties.Strings;

    #region Base Type ItemKeyContainer<TType>
    
    /// <summary>
    ///  The KeyedObjectBase container type.
    /// </summary>
    /// <typeparam name="TType"> The type of the container items. </typeparam>
    [In8UIClassDescription(ResourceName = nameof(Strings._0_KeyedObjectBase_container_type), ResourceType = typeof(Strings))]
    [In8UISingularName(ResourceName = nameof(Strings._0_KeyedObjectBase_container_type), ResourceType = typeof(Strings))]
    [In8UIPluralName(ResourceName = nameof(Strings.Type_container_type), ResourceType = typeof(Strings))]
    [GeneratedCode(@"ProjectConfigurationGenerator", @"3.0.0")]
    public class ItemKeyContainer<TType> : KeyedObjectBase, IItemKeyContainer
        where TType : IKeyedObjectBase
    {
        #region Design Properties
        /// <summary>
        ///  Gets or sets the item key settings.
        /// </summary>
        /// <value> The itemkeysettings value. </value>
        [In8UIPropertyLabel(ResourceName = nameof(Strings.ItemKeySettings), ResourceType = typeof(Strings))]
        [In8UIColumnLabel(ResourceName = nameof(Strings.ItemKeySettings), ResourceType = typeof(Strings))]
        [In8UIPropertyDescription(ResourceName = nameof(Strings.ItemKeySettings), ResourceType = typeof(Strings))]
        [In8UIPropertyWatermark(ResourceName = nameof(Strings.ItemKeySettings), ResourceType = typeof(Strings))]
        [Display(
            Name = nameof(Strings.ItemKeySettings),             ShortName = nameof(Strings.ItemKeySettings),             Description = nameof(Strings.ItemKeySettings),             Prompt = nameof(Strings.ItemKeySettings),             GroupName = nameof(Strings._0_and_1_in_IItemKeyContainer),             ResourceType = typeof(Strings))]
        public virtual IItemKeySettings? ItemKeySettings { get; set; }
        
        [In8UIPropertyLabel(ResourceName = nameof(Strings.Items), ResourceType = typeof(Strings))]
        [In8UIColumnLabel(ResourceName = nameof(Strings.Items), ResourceType = typeof(Strings))]
        [In8UIPropertyDescription(ResourceName = nameof(Strings.Items), ResourceType = typeof(Strings))]
        [In8UIPropertyWatermark(ResourceName = nameof(Strings.Items), ResourceType = typeof(Strings))]
        [Display(
            Name = nameof(Strings.Items),             ShortName = nameof(Strings.Items),             Description = nameof(Strings.Items),             Prompt = nameof(Strings.Items),             GroupName = nameof(Strings._0_and_1_in_IItemKeyContainer),             ResourceType = typeof(Strings))]
        public virtual ICollection<TType?>? Items { get; set; }
        #endregion
    
        #region Standard Properties
        

        [In8UIPropertyLabel(ResourceName = nameof(Strings.LastSequenceUsed), ResourceType = typeof(Strings))]
        [In8UIColumnLabel(ResourceName = nameof(Strings.LastSequenceUsed), ResourceType = typeof(Strings))]
        [In8UIPropertyDescription(ResourceName = nameof(Strings.LastSequenceUsed), ResourceType = typeof(Strings))]
        [In8UIPropertyWatermark(ResourceName = nameof(Strings.LastSequenceUsed), ResourceType = typeof(Strings))]
        [Display(
            Name = nameof(Strings.LastSequenceUsed),             ShortName = nameof(Strings.LastSequenceUsed),             Description = nameof(Strings.LastSequenceUsed),             Prompt = nameof(Strings.LastSequenceUsed),             GroupName = nameof(Strings._0_and_1_in_IItemKeyContainer),             ResourceType = typeof(Strings))]
        public int LastSequenceUsed { get; set; }
        #endregion
    
        #region Standard Methods
        

        public static ItemKeyContainer<TType> CreateWithDefaults()
        {
            var result = new ItemKeyContainer<TType>();
            result.SetDefaults();
            return result;
        }

        public override void SetDefaults()
        {
            base.SetDefaults();
            this.ItemKeySettings = SolreTro.Documents.Model.ItemKeySettings.CreateWithDefaults();
        }
        
        #endregion
    }
    #endregion
}
