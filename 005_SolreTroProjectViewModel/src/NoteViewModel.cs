using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel;
using SolreTro.Annotations.Attributes;
using SolreTro.DataTypes;
using SolreTro.DataTypes.ViewModel;
using SolreTro.Documents;
using SolreTro.Platform;
using SolreTro.Platform.ViewModel;
using System.CodeDom.Compiler;
using AssociationAttribute = SolreTro.Annotations.Attributes.AssociationAttribute;

namespace SolreTro.Project.ViewModel
{
    [In8UIClassDescription(ResourceType = typeof(Properties.Strings), ResourceName = "resourceD8DA2C49DF39D91DF7ECD199B92DA7BF264F026242CCC69B08DAEADFE587C45B")]
    [In8UISingularName(ResourceType = typeof(Properties.Strings), ResourceName = "resourceD8DA2C49DF39D91DF7ECD199B92DA7BF264F026242CCC69B08DAEADFE587C45B")]
    [In8UIPluralName(ResourceType = typeof(Properties.Strings), ResourceName = "resource8A7525B1492FB84833F5C4A69B30F4BFBB134F9B666B61A2C1872D63D234C085")]
    [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public class NoteViewModel : ViewModelBase, INote
    {
        private string description;
        [In8UIPropertyLabel(ResourceType = typeof(Properties.Strings), ResourceName = "resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA")]
        [In8UIColumnLabel(ResourceType = typeof(Properties.Strings), ResourceName = "resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA")]
        [In8UIPropertyDescription(ResourceType = typeof(Properties.Strings), ResourceName = "resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA")]
        [In8UIPropertyWatermark(ResourceType = typeof(Properties.Strings), ResourceName = "resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA")]
        [Display(Name = "resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA", ShortName = "resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA", Description = "resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA", Prompt = "resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Properties.Strings))]
        [In8UIVisible]
        [Browsable(false)]
        [In8UICasing(CasingType = StringCasingType.None)]
        public virtual string Description
        {
            get
            {
                return description;
            }
            set
            {
                ChangeProperty<string>(ref description, value, "Description");
            }
        }

        private IDocumentPageAnnotationBase documentPageAnnotationBase;
        [In8UIPropertyLabel(ResourceType = typeof(Properties.Strings), ResourceName = "resource9936BDA16991CDC7BEA3B1FF80D5DF39193FB1FCEB507942197F3CC84FED2FE1")]
        [In8UIColumnLabel(ResourceType = typeof(Properties.Strings), ResourceName = "resource9936BDA16991CDC7BEA3B1FF80D5DF39193FB1FCEB507942197F3CC84FED2FE1")]
        [In8UIPropertyDescription(ResourceType = typeof(Properties.Strings), ResourceName = "resource9936BDA16991CDC7BEA3B1FF80D5DF39193FB1FCEB507942197F3CC84FED2FE1")]
        [In8UIPropertyWatermark(ResourceType = typeof(Properties.Strings), ResourceName = "resource9936BDA16991CDC7BEA3B1FF80D5DF39193FB1FCEB507942197F3CC84FED2FE1")]
        [Display(Name = "resource9936BDA16991CDC7BEA3B1FF80D5DF39193FB1FCEB507942197F3CC84FED2FE1", ShortName = "resource9936BDA16991CDC7BEA3B1FF80D5DF39193FB1FCEB507942197F3CC84FED2FE1", Description = "resource9936BDA16991CDC7BEA3B1FF80D5DF39193FB1FCEB507942197F3CC84FED2FE1", Prompt = "resource9936BDA16991CDC7BEA3B1FF80D5DF39193FB1FCEB507942197F3CC84FED2FE1", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Properties.Strings))]
        [In8UIVisible]
        [Browsable(false)]
        [LinkProperty("DocumentPageAnnotationBaseLink")]
        public virtual IDocumentPageAnnotationBase DocumentPageAnnotationBase
        {
            get
            {
                return documentPageAnnotationBase;
            }
            set
            {
                ChangeProperty<IDocumentPageAnnotationBase>(ref documentPageAnnotationBase, value, "DocumentPageAnnotationBase");
            }
        }

        public virtual Link DocumentPageAnnotationBaseLink
        {
            get;
            set;
        }

        private ICollection<INoteable> noteables;
        [Association("Noteable", null, null)]
        [In8UIPropertyLabel(ResourceType = typeof(Properties.Strings), ResourceName = "resource4473CD0B44C2FFB42B2350CFF168AAA585E1BE0E237B9437147D42EB3AC8CD54")]
        [In8UIColumnLabel(ResourceType = typeof(Properties.Strings), ResourceName = "resource4473CD0B44C2FFB42B2350CFF168AAA585E1BE0E237B9437147D42EB3AC8CD54")]
        [In8UIPropertyDescription(ResourceType = typeof(Properties.Strings), ResourceName = "resource4473CD0B44C2FFB42B2350CFF168AAA585E1BE0E237B9437147D42EB3AC8CD54")]
        [In8UIPropertyWatermark(ResourceType = typeof(Properties.Strings), ResourceName = "resource4473CD0B44C2FFB42B2350CFF168AAA585E1BE0E237B9437147D42EB3AC8CD54")]
        [Display(Name = "resource4473CD0B44C2FFB42B2350CFF168AAA585E1BE0E237B9437147D42EB3AC8CD54", ShortName = "resource4473CD0B44C2FFB42B2350CFF168AAA585E1BE0E237B9437147D42EB3AC8CD54", Description = "resource4473CD0B44C2FFB42B2350CFF168AAA585E1BE0E237B9437147D42EB3AC8CD54", Prompt = "resource4473CD0B44C2FFB42B2350CFF168AAA585E1BE0E237B9437147D42EB3AC8CD54", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Properties.Strings))]
        [In8UIVisible]
        [Browsable(false)]
        [LinkProperty("NoteableLinks")]
        public virtual ICollection<INoteable> Noteables
        {
            get
            {
                return noteables;
            }
            set
            {
                ChangeProperty<ICollection<INoteable>>(ref noteables, value, "Noteables");
            }
        }

        [SourceProperty("Noteables")]
        public virtual Links NoteableLinks
        {
            get;
            set;
        }
        
        public static NoteViewModel CreateWithDefaults()
        {
            var result = new NoteViewModel();
            try
            {
                result.IsLoading = true;
                
                result.SetDefaults();
                
                return result;
            }
            finally
            {
                result.IsLoading = false;
            }
        }

        public override void SetDefaults()
        {
            base.SetDefaults();
            Noteables = new System.Collections.ObjectModel.ObservableCollection<INoteable>();
        }
    }
}
