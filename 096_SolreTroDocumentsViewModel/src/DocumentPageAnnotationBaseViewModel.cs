namespace SolreTro.Documents.ViewModel
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel.DataAnnotations;

    using SolreTro.Annotations.Attributes;
    using SolreTro.DataTypes;
    using SolreTro.DataTypes.ViewModel;

    using AssociationAttribute = SolreTro.Annotations.Attributes.AssociationAttribute;

    /// <summary>
    /// <inheritdoc cref="IDocumentPageAnnotationBase" />
    /// </summary>
    [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    [In8UIClassDescription(ResourceType = typeof(Properties.Strings), ResourceName = "resource26607A611DCF26A951023992F093426726EE21A9A718D6BC6BEF0D557ABC6A4A")]
    [In8UISingularName(ResourceType = typeof(Properties.Strings), ResourceName = "resource26607A611DCF26A951023992F093426726EE21A9A718D6BC6BEF0D557ABC6A4A")]
    [In8UIPluralName(ResourceType = typeof(Properties.Strings), ResourceName = "resource95245765A42AFFC6016909714322DF9079DE1F143C84FC7F745B41D63CAFE73F")]
    public class DocumentPageAnnotationBaseViewModel : ViewModelBase, IDocumentPageAnnotationBase
    {
        private string author;
        private bool canDelete;
        private bool canEdit;
        private bool canMove;
        private bool canResize;
        private bool canRotate;
        private bool canSelect;
        private DateTimeOffset creationTime;
        private string description;
        private float height;
        private float left;
        private DateTimeOffset modificationTime;
        private bool preventBurning;
        private bool printable;
        private float rotation;
        private string subject;
        private string tag;
        private float top;
        private string type;
        private bool visible;
        private float width;
        private int zorder;
        private IDocumentPageFragmentBase documentPageFragment;
        private IDocumentPage documentPage;

        /// <inheritdoc />
        [Display(Name = "resourceD95082A2EE57F3E40E3050662A346E26A872FD4D0BAF57D293AC5A883F0F4FF5", ShortName = "resourceD95082A2EE57F3E40E3050662A346E26A872FD4D0BAF57D293AC5A883F0F4FF5", Description = "resourceD95082A2EE57F3E40E3050662A346E26A872FD4D0BAF57D293AC5A883F0F4FF5", Prompt = "resourceD95082A2EE57F3E40E3050662A346E26A872FD4D0BAF57D293AC5A883F0F4FF5", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyLabel(ResourceType = typeof(Properties.Strings), ResourceName = "resourceD95082A2EE57F3E40E3050662A346E26A872FD4D0BAF57D293AC5A883F0F4FF5")]
        [In8UIColumnLabel(ResourceType = typeof(Properties.Strings), ResourceName = "resourceD95082A2EE57F3E40E3050662A346E26A872FD4D0BAF57D293AC5A883F0F4FF5")]
        [In8UIPropertyDescription(ResourceType = typeof(Properties.Strings), ResourceName = "resourceD95082A2EE57F3E40E3050662A346E26A872FD4D0BAF57D293AC5A883F0F4FF5")]
        [In8UIPropertyWatermark(ResourceType = typeof(Properties.Strings), ResourceName = "resourceD95082A2EE57F3E40E3050662A346E26A872FD4D0BAF57D293AC5A883F0F4FF5")]
        public virtual string Author
        {
            get
            {
                return this.author;
            }
            set
            {
                this.ChangeProperty(ref this.author, value, nameof(Author));
            }
        }

        /// <inheritdoc />
        [Display(Name = "resourceF117ACE4F95B30E5AFACDA2C9E9B47A0FFD9FC561B28B1248F5898B106F687B2", ShortName = "resourceF117ACE4F95B30E5AFACDA2C9E9B47A0FFD9FC561B28B1248F5898B106F687B2", Description = "resourceF117ACE4F95B30E5AFACDA2C9E9B47A0FFD9FC561B28B1248F5898B106F687B2", Prompt = "resourceF117ACE4F95B30E5AFACDA2C9E9B47A0FFD9FC561B28B1248F5898B106F687B2", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyLabel(ResourceType = typeof(Properties.Strings), ResourceName = "resourceF117ACE4F95B30E5AFACDA2C9E9B47A0FFD9FC561B28B1248F5898B106F687B2")]
        [In8UIColumnLabel(ResourceType = typeof(Properties.Strings), ResourceName = "resourceF117ACE4F95B30E5AFACDA2C9E9B47A0FFD9FC561B28B1248F5898B106F687B2")]
        [In8UIPropertyDescription(ResourceType = typeof(Properties.Strings), ResourceName = "resourceF117ACE4F95B30E5AFACDA2C9E9B47A0FFD9FC561B28B1248F5898B106F687B2")]
        [In8UIPropertyWatermark(ResourceType = typeof(Properties.Strings), ResourceName = "resourceF117ACE4F95B30E5AFACDA2C9E9B47A0FFD9FC561B28B1248F5898B106F687B2")]
        public virtual bool CanDelete
        {
            get
            {
                return this.canDelete;
            }
            set
            {
                this.ChangeProperty(ref this.canDelete, value, nameof(CanDelete));
            }
        }

        /// <inheritdoc />
        [Display(Name = "resource28F1B390A755C180A9C93A545B82DD7C17FB9CABABC498BCDD1CA6161F1EC641", ShortName = "resource28F1B390A755C180A9C93A545B82DD7C17FB9CABABC498BCDD1CA6161F1EC641", Description = "resource28F1B390A755C180A9C93A545B82DD7C17FB9CABABC498BCDD1CA6161F1EC641", Prompt = "resource28F1B390A755C180A9C93A545B82DD7C17FB9CABABC498BCDD1CA6161F1EC641", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyLabel(ResourceType = typeof(Properties.Strings), ResourceName = "resource28F1B390A755C180A9C93A545B82DD7C17FB9CABABC498BCDD1CA6161F1EC641")]
        [In8UIColumnLabel(ResourceType = typeof(Properties.Strings), ResourceName = "resource28F1B390A755C180A9C93A545B82DD7C17FB9CABABC498BCDD1CA6161F1EC641")]
        [In8UIPropertyDescription(ResourceType = typeof(Properties.Strings), ResourceName = "resource28F1B390A755C180A9C93A545B82DD7C17FB9CABABC498BCDD1CA6161F1EC641")]
        [In8UIPropertyWatermark(ResourceType = typeof(Properties.Strings), ResourceName = "resource28F1B390A755C180A9C93A545B82DD7C17FB9CABABC498BCDD1CA6161F1EC641")]
        public virtual bool CanEdit
        {
            get
            {
                return this.canEdit;
            }
            set
            {
                this.ChangeProperty(ref this.canEdit, value, nameof(CanEdit));
            }
        }

        /// <inheritdoc />
        [Display(Name = "resource1914D055D5BD2DD5D414E783377895507014153F6BCD294A7C72C087EE19F48D", ShortName = "resource1914D055D5BD2DD5D414E783377895507014153F6BCD294A7C72C087EE19F48D", Description = "resource1914D055D5BD2DD5D414E783377895507014153F6BCD294A7C72C087EE19F48D", Prompt = "resource1914D055D5BD2DD5D414E783377895507014153F6BCD294A7C72C087EE19F48D", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyLabel(ResourceType = typeof(Properties.Strings), ResourceName = "resource1914D055D5BD2DD5D414E783377895507014153F6BCD294A7C72C087EE19F48D")]
        [In8UIColumnLabel(ResourceType = typeof(Properties.Strings), ResourceName = "resource1914D055D5BD2DD5D414E783377895507014153F6BCD294A7C72C087EE19F48D")]
        [In8UIPropertyDescription(ResourceType = typeof(Properties.Strings), ResourceName = "resource1914D055D5BD2DD5D414E783377895507014153F6BCD294A7C72C087EE19F48D")]
        [In8UIPropertyWatermark(ResourceType = typeof(Properties.Strings), ResourceName = "resource1914D055D5BD2DD5D414E783377895507014153F6BCD294A7C72C087EE19F48D")]
        public virtual bool CanMove
        {
            get
            {
                return this.canMove;
            }
            set
            {
                this.ChangeProperty(ref this.canMove, value, nameof(CanMove));
            }
        }

        /// <inheritdoc />
        [Display(Name = "resource7A09E6D2C0D33112DA0FD281A5D1AF59304F077CEB345AF7660F137D72D34880", ShortName = "resource7A09E6D2C0D33112DA0FD281A5D1AF59304F077CEB345AF7660F137D72D34880", Description = "resource7A09E6D2C0D33112DA0FD281A5D1AF59304F077CEB345AF7660F137D72D34880", Prompt = "resource7A09E6D2C0D33112DA0FD281A5D1AF59304F077CEB345AF7660F137D72D34880", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyLabel(ResourceType = typeof(Properties.Strings), ResourceName = "resource7A09E6D2C0D33112DA0FD281A5D1AF59304F077CEB345AF7660F137D72D34880")]
        [In8UIColumnLabel(ResourceType = typeof(Properties.Strings), ResourceName = "resource7A09E6D2C0D33112DA0FD281A5D1AF59304F077CEB345AF7660F137D72D34880")]
        [In8UIPropertyDescription(ResourceType = typeof(Properties.Strings), ResourceName = "resource7A09E6D2C0D33112DA0FD281A5D1AF59304F077CEB345AF7660F137D72D34880")]
        [In8UIPropertyWatermark(ResourceType = typeof(Properties.Strings), ResourceName = "resource7A09E6D2C0D33112DA0FD281A5D1AF59304F077CEB345AF7660F137D72D34880")]
        public virtual bool CanResize
        {
            get
            {
                return this.canResize;
            }
            set
            {
                this.ChangeProperty(ref this.canResize, value, nameof(CanResize));
            }
        }

        /// <inheritdoc />
        [Display(Name = "resourceB4AEA21A4DA37E1F61794BE3BDD3EBF62A027B7F39C10050FFB5B277E6909A30", ShortName = "resourceB4AEA21A4DA37E1F61794BE3BDD3EBF62A027B7F39C10050FFB5B277E6909A30", Description = "resourceB4AEA21A4DA37E1F61794BE3BDD3EBF62A027B7F39C10050FFB5B277E6909A30", Prompt = "resourceB4AEA21A4DA37E1F61794BE3BDD3EBF62A027B7F39C10050FFB5B277E6909A30", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyLabel(ResourceType = typeof(Properties.Strings), ResourceName = "resourceB4AEA21A4DA37E1F61794BE3BDD3EBF62A027B7F39C10050FFB5B277E6909A30")]
        [In8UIColumnLabel(ResourceType = typeof(Properties.Strings), ResourceName = "resourceB4AEA21A4DA37E1F61794BE3BDD3EBF62A027B7F39C10050FFB5B277E6909A30")]
        [In8UIPropertyDescription(ResourceType = typeof(Properties.Strings), ResourceName = "resourceB4AEA21A4DA37E1F61794BE3BDD3EBF62A027B7F39C10050FFB5B277E6909A30")]
        [In8UIPropertyWatermark(ResourceType = typeof(Properties.Strings), ResourceName = "resourceB4AEA21A4DA37E1F61794BE3BDD3EBF62A027B7F39C10050FFB5B277E6909A30")]
        public virtual bool CanRotate
        {
            get
            {
                return this.canRotate;
            }
            set
            {
                this.ChangeProperty(ref this.canRotate, value, nameof(CanRotate));
            }
        }

        /// <inheritdoc />
        [Display(Name = "resourceF6325BD45EA27EF99A8FEE63139357D7523D4C3499585634873A3536D1ADE0D3", ShortName = "resourceF6325BD45EA27EF99A8FEE63139357D7523D4C3499585634873A3536D1ADE0D3", Description = "resourceF6325BD45EA27EF99A8FEE63139357D7523D4C3499585634873A3536D1ADE0D3", Prompt = "resourceF6325BD45EA27EF99A8FEE63139357D7523D4C3499585634873A3536D1ADE0D3", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyLabel(ResourceType = typeof(Properties.Strings), ResourceName = "resourceF6325BD45EA27EF99A8FEE63139357D7523D4C3499585634873A3536D1ADE0D3")]
        [In8UIColumnLabel(ResourceType = typeof(Properties.Strings), ResourceName = "resourceF6325BD45EA27EF99A8FEE63139357D7523D4C3499585634873A3536D1ADE0D3")]
        [In8UIPropertyDescription(ResourceType = typeof(Properties.Strings), ResourceName = "resourceF6325BD45EA27EF99A8FEE63139357D7523D4C3499585634873A3536D1ADE0D3")]
        [In8UIPropertyWatermark(ResourceType = typeof(Properties.Strings), ResourceName = "resourceF6325BD45EA27EF99A8FEE63139357D7523D4C3499585634873A3536D1ADE0D3")]
        public virtual bool CanSelect
        {
            get
            {
                return this.canSelect;
            }
            set
            {
                this.ChangeProperty(ref this.canSelect, value, nameof(CanSelect));
            }
        }

        /// <inheritdoc />
        [Display(Name = "resource355C31A585F2D9FF37B8CF7360AEEF4B196F373130031D460455DF4008AB3824", ShortName = "resource355C31A585F2D9FF37B8CF7360AEEF4B196F373130031D460455DF4008AB3824", Description = "resource355C31A585F2D9FF37B8CF7360AEEF4B196F373130031D460455DF4008AB3824", Prompt = "resource355C31A585F2D9FF37B8CF7360AEEF4B196F373130031D460455DF4008AB3824", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyLabel(ResourceType = typeof(Properties.Strings), ResourceName = "resource355C31A585F2D9FF37B8CF7360AEEF4B196F373130031D460455DF4008AB3824")]
        [In8UIColumnLabel(ResourceType = typeof(Properties.Strings), ResourceName = "resource355C31A585F2D9FF37B8CF7360AEEF4B196F373130031D460455DF4008AB3824")]
        [In8UIPropertyDescription(ResourceType = typeof(Properties.Strings), ResourceName = "resource355C31A585F2D9FF37B8CF7360AEEF4B196F373130031D460455DF4008AB3824")]
        [In8UIPropertyWatermark(ResourceType = typeof(Properties.Strings), ResourceName = "resource355C31A585F2D9FF37B8CF7360AEEF4B196F373130031D460455DF4008AB3824")]
        public virtual DateTimeOffset CreationTime
        {
            get
            {
                return this.creationTime;
            }
            set
            {
                this.ChangeProperty(ref this.creationTime, value, nameof(CreationTime));
            }
        }

        /// <inheritdoc />
        [Display(Name = "resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA", ShortName = "resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA", Description = "resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA", Prompt = "resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyLabel(ResourceType = typeof(Properties.Strings), ResourceName = "resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA")]
        [In8UIColumnLabel(ResourceType = typeof(Properties.Strings), ResourceName = "resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA")]
        [In8UIPropertyDescription(ResourceType = typeof(Properties.Strings), ResourceName = "resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA")]
        [In8UIPropertyWatermark(ResourceType = typeof(Properties.Strings), ResourceName = "resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA")]
        public virtual string Description
        {
            get
            {
                return this.description;
            }
            set
            {
                this.ChangeProperty(ref this.description, value, nameof(Description));
            }
        }

        /// <inheritdoc />
        [Display(Name = "resourceBFE2ECA401797325BC268F93C7397554551DE4274D5D73ED421EE36FE9CD3AE0", ShortName = "resourceBFE2ECA401797325BC268F93C7397554551DE4274D5D73ED421EE36FE9CD3AE0", Description = "resourceBFE2ECA401797325BC268F93C7397554551DE4274D5D73ED421EE36FE9CD3AE0", Prompt = "resourceBFE2ECA401797325BC268F93C7397554551DE4274D5D73ED421EE36FE9CD3AE0", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyLabel(ResourceType = typeof(Properties.Strings), ResourceName = "resourceBFE2ECA401797325BC268F93C7397554551DE4274D5D73ED421EE36FE9CD3AE0")]
        [In8UIColumnLabel(ResourceType = typeof(Properties.Strings), ResourceName = "resourceBFE2ECA401797325BC268F93C7397554551DE4274D5D73ED421EE36FE9CD3AE0")]
        [In8UIPropertyDescription(ResourceType = typeof(Properties.Strings), ResourceName = "resourceBFE2ECA401797325BC268F93C7397554551DE4274D5D73ED421EE36FE9CD3AE0")]
        [In8UIPropertyWatermark(ResourceType = typeof(Properties.Strings), ResourceName = "resourceBFE2ECA401797325BC268F93C7397554551DE4274D5D73ED421EE36FE9CD3AE0")]
        public virtual float Height
        {
            get
            {
                return this.height;
            }
            set
            {
                this.ChangeProperty(ref this.height, value, nameof(Height));
            }
        }

        /// <inheritdoc />
        [Display(Name = "resource58EB9032E3BB83F0E39D644EBC87CA254117B95BF458483BEC7379BEA0B419D0", ShortName = "resource58EB9032E3BB83F0E39D644EBC87CA254117B95BF458483BEC7379BEA0B419D0", Description = "resource58EB9032E3BB83F0E39D644EBC87CA254117B95BF458483BEC7379BEA0B419D0", Prompt = "resource58EB9032E3BB83F0E39D644EBC87CA254117B95BF458483BEC7379BEA0B419D0", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyLabel(ResourceType = typeof(Properties.Strings), ResourceName = "resource58EB9032E3BB83F0E39D644EBC87CA254117B95BF458483BEC7379BEA0B419D0")]
        [In8UIColumnLabel(ResourceType = typeof(Properties.Strings), ResourceName = "resource58EB9032E3BB83F0E39D644EBC87CA254117B95BF458483BEC7379BEA0B419D0")]
        [In8UIPropertyDescription(ResourceType = typeof(Properties.Strings), ResourceName = "resource58EB9032E3BB83F0E39D644EBC87CA254117B95BF458483BEC7379BEA0B419D0")]
        [In8UIPropertyWatermark(ResourceType = typeof(Properties.Strings), ResourceName = "resource58EB9032E3BB83F0E39D644EBC87CA254117B95BF458483BEC7379BEA0B419D0")]
        public virtual float Left
        {
            get
            {
                return this.left;
            }
            set
            {
                this.ChangeProperty(ref this.left, value, nameof(Left));
            }
        }

        /// <inheritdoc />
        [Display(Name = "resource31E518A46EE30BB852E29CC3616066464CEBD55543712A529501C54C6A998176", ShortName = "resource31E518A46EE30BB852E29CC3616066464CEBD55543712A529501C54C6A998176", Description = "resource31E518A46EE30BB852E29CC3616066464CEBD55543712A529501C54C6A998176", Prompt = "resource31E518A46EE30BB852E29CC3616066464CEBD55543712A529501C54C6A998176", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyLabel(ResourceType = typeof(Properties.Strings), ResourceName = "resource31E518A46EE30BB852E29CC3616066464CEBD55543712A529501C54C6A998176")]
        [In8UIColumnLabel(ResourceType = typeof(Properties.Strings), ResourceName = "resource31E518A46EE30BB852E29CC3616066464CEBD55543712A529501C54C6A998176")]
        [In8UIPropertyDescription(ResourceType = typeof(Properties.Strings), ResourceName = "resource31E518A46EE30BB852E29CC3616066464CEBD55543712A529501C54C6A998176")]
        [In8UIPropertyWatermark(ResourceType = typeof(Properties.Strings), ResourceName = "resource31E518A46EE30BB852E29CC3616066464CEBD55543712A529501C54C6A998176")]
        public virtual DateTimeOffset ModificationTime
        {
            get
            {
                return this.modificationTime;
            }
            set
            {
                this.ChangeProperty(ref this.modificationTime, value, nameof(ModificationTime));
            }
        }

        /// <inheritdoc />
        [Display(Name = "resource855FA90DAF233F6D09E41B4638311F3CAF3B7C72D790127E22BC8D4C2FF3B2F1", ShortName = "resource855FA90DAF233F6D09E41B4638311F3CAF3B7C72D790127E22BC8D4C2FF3B2F1", Description = "resource855FA90DAF233F6D09E41B4638311F3CAF3B7C72D790127E22BC8D4C2FF3B2F1", Prompt = "resource855FA90DAF233F6D09E41B4638311F3CAF3B7C72D790127E22BC8D4C2FF3B2F1", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyLabel(ResourceType = typeof(Properties.Strings), ResourceName = "resource855FA90DAF233F6D09E41B4638311F3CAF3B7C72D790127E22BC8D4C2FF3B2F1")]
        [In8UIColumnLabel(ResourceType = typeof(Properties.Strings), ResourceName = "resource855FA90DAF233F6D09E41B4638311F3CAF3B7C72D790127E22BC8D4C2FF3B2F1")]
        [In8UIPropertyDescription(ResourceType = typeof(Properties.Strings), ResourceName = "resource855FA90DAF233F6D09E41B4638311F3CAF3B7C72D790127E22BC8D4C2FF3B2F1")]
        [In8UIPropertyWatermark(ResourceType = typeof(Properties.Strings), ResourceName = "resource855FA90DAF233F6D09E41B4638311F3CAF3B7C72D790127E22BC8D4C2FF3B2F1")]
        public virtual bool PreventBurning
        {
            get
            {
                return this.preventBurning;
            }
            set
            {
                this.ChangeProperty(ref this.preventBurning, value, nameof(PreventBurning));
            }
        }

        /// <inheritdoc />
        [Display(Name = "resource6BCB28862116EA4BC6F268F61CE9852F1A6EADAF002C2DCEDAA06F00E6AE0BC8", ShortName = "resource6BCB28862116EA4BC6F268F61CE9852F1A6EADAF002C2DCEDAA06F00E6AE0BC8", Description = "resource6BCB28862116EA4BC6F268F61CE9852F1A6EADAF002C2DCEDAA06F00E6AE0BC8", Prompt = "resource6BCB28862116EA4BC6F268F61CE9852F1A6EADAF002C2DCEDAA06F00E6AE0BC8", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyLabel(ResourceType = typeof(Properties.Strings), ResourceName = "resource6BCB28862116EA4BC6F268F61CE9852F1A6EADAF002C2DCEDAA06F00E6AE0BC8")]
        [In8UIColumnLabel(ResourceType = typeof(Properties.Strings), ResourceName = "resource6BCB28862116EA4BC6F268F61CE9852F1A6EADAF002C2DCEDAA06F00E6AE0BC8")]
        [In8UIPropertyDescription(ResourceType = typeof(Properties.Strings), ResourceName = "resource6BCB28862116EA4BC6F268F61CE9852F1A6EADAF002C2DCEDAA06F00E6AE0BC8")]
        [In8UIPropertyWatermark(ResourceType = typeof(Properties.Strings), ResourceName = "resource6BCB28862116EA4BC6F268F61CE9852F1A6EADAF002C2DCEDAA06F00E6AE0BC8")]
        public virtual bool Printable
        {
            get
            {
                return this.printable;
            }
            set
            {
                this.ChangeProperty(ref this.printable, value, nameof(Printable));
            }
        }

        /// <inheritdoc />
        [Display(Name = "resource57B5E2FC1BBA18BB4F54084AF57FFE86B3BB3D925C281043E84A05EB4B19317C", ShortName = "resource57B5E2FC1BBA18BB4F54084AF57FFE86B3BB3D925C281043E84A05EB4B19317C", Description = "resource57B5E2FC1BBA18BB4F54084AF57FFE86B3BB3D925C281043E84A05EB4B19317C", Prompt = "resource57B5E2FC1BBA18BB4F54084AF57FFE86B3BB3D925C281043E84A05EB4B19317C", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyLabel(ResourceType = typeof(Properties.Strings), ResourceName = "resource57B5E2FC1BBA18BB4F54084AF57FFE86B3BB3D925C281043E84A05EB4B19317C")]
        [In8UIColumnLabel(ResourceType = typeof(Properties.Strings), ResourceName = "resource57B5E2FC1BBA18BB4F54084AF57FFE86B3BB3D925C281043E84A05EB4B19317C")]
        [In8UIPropertyDescription(ResourceType = typeof(Properties.Strings), ResourceName = "resource57B5E2FC1BBA18BB4F54084AF57FFE86B3BB3D925C281043E84A05EB4B19317C")]
        [In8UIPropertyWatermark(ResourceType = typeof(Properties.Strings), ResourceName = "resource57B5E2FC1BBA18BB4F54084AF57FFE86B3BB3D925C281043E84A05EB4B19317C")]
        public virtual float Rotation
        {
            get
            {
                return this.rotation;
            }
            set
            {
                this.ChangeProperty(ref this.rotation, value, nameof(Rotation));
            }
        }

        /// <inheritdoc />
        [Display(Name = "resource68971283841AECDF1DA48428849B3B33164EC5C41D0F3C4D6CEA624DB5AFF8F2", ShortName = "resource68971283841AECDF1DA48428849B3B33164EC5C41D0F3C4D6CEA624DB5AFF8F2", Description = "resource68971283841AECDF1DA48428849B3B33164EC5C41D0F3C4D6CEA624DB5AFF8F2", Prompt = "resource68971283841AECDF1DA48428849B3B33164EC5C41D0F3C4D6CEA624DB5AFF8F2", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyLabel(ResourceType = typeof(Properties.Strings), ResourceName = "resource68971283841AECDF1DA48428849B3B33164EC5C41D0F3C4D6CEA624DB5AFF8F2")]
        [In8UIColumnLabel(ResourceType = typeof(Properties.Strings), ResourceName = "resource68971283841AECDF1DA48428849B3B33164EC5C41D0F3C4D6CEA624DB5AFF8F2")]
        [In8UIPropertyDescription(ResourceType = typeof(Properties.Strings), ResourceName = "resource68971283841AECDF1DA48428849B3B33164EC5C41D0F3C4D6CEA624DB5AFF8F2")]
        [In8UIPropertyWatermark(ResourceType = typeof(Properties.Strings), ResourceName = "resource68971283841AECDF1DA48428849B3B33164EC5C41D0F3C4D6CEA624DB5AFF8F2")]
        public virtual string Subject
        {
            get
            {
                return this.subject;
            }
            set
            {
                this.ChangeProperty(ref this.subject, value, nameof(Subject));
            }
        }

        /// <inheritdoc />
        [Display(Name = "resource1503916A2AB2B0FD6768D3455FD8F2D9AA3B31333A8507DADCAD983704A975D7", ShortName = "resource1503916A2AB2B0FD6768D3455FD8F2D9AA3B31333A8507DADCAD983704A975D7", Description = "resource1503916A2AB2B0FD6768D3455FD8F2D9AA3B31333A8507DADCAD983704A975D7", Prompt = "resource1503916A2AB2B0FD6768D3455FD8F2D9AA3B31333A8507DADCAD983704A975D7", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyLabel(ResourceType = typeof(Properties.Strings), ResourceName = "resource1503916A2AB2B0FD6768D3455FD8F2D9AA3B31333A8507DADCAD983704A975D7")]
        [In8UIColumnLabel(ResourceType = typeof(Properties.Strings), ResourceName = "resource1503916A2AB2B0FD6768D3455FD8F2D9AA3B31333A8507DADCAD983704A975D7")]
        [In8UIPropertyDescription(ResourceType = typeof(Properties.Strings), ResourceName = "resource1503916A2AB2B0FD6768D3455FD8F2D9AA3B31333A8507DADCAD983704A975D7")]
        [In8UIPropertyWatermark(ResourceType = typeof(Properties.Strings), ResourceName = "resource1503916A2AB2B0FD6768D3455FD8F2D9AA3B31333A8507DADCAD983704A975D7")]
        public virtual string Tag
        {
            get
            {
                return this.tag;
            }
            set
            {
                this.ChangeProperty(ref this.tag, value, nameof(Tag));
            }
        }

        /// <inheritdoc />
        [Display(Name = "resourceD5CDFCF7FF75338FA974145A13378EE35F7EA04CFABD74B8F5FB6DF350CFBCCA", ShortName = "resourceD5CDFCF7FF75338FA974145A13378EE35F7EA04CFABD74B8F5FB6DF350CFBCCA", Description = "resourceD5CDFCF7FF75338FA974145A13378EE35F7EA04CFABD74B8F5FB6DF350CFBCCA", Prompt = "resourceD5CDFCF7FF75338FA974145A13378EE35F7EA04CFABD74B8F5FB6DF350CFBCCA", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyLabel(ResourceType = typeof(Properties.Strings), ResourceName = "resourceD5CDFCF7FF75338FA974145A13378EE35F7EA04CFABD74B8F5FB6DF350CFBCCA")]
        [In8UIColumnLabel(ResourceType = typeof(Properties.Strings), ResourceName = "resourceD5CDFCF7FF75338FA974145A13378EE35F7EA04CFABD74B8F5FB6DF350CFBCCA")]
        [In8UIPropertyDescription(ResourceType = typeof(Properties.Strings), ResourceName = "resourceD5CDFCF7FF75338FA974145A13378EE35F7EA04CFABD74B8F5FB6DF350CFBCCA")]
        [In8UIPropertyWatermark(ResourceType = typeof(Properties.Strings), ResourceName = "resourceD5CDFCF7FF75338FA974145A13378EE35F7EA04CFABD74B8F5FB6DF350CFBCCA")]
        public virtual float Top
        {
            get
            {
                return this.top;
            }
            set
            {
                this.ChangeProperty(ref this.top, value, nameof(Top));
            }
        }

        /// <inheritdoc />
        [Display(Name = "resourceBAADDF70FB5D432B8BD948EF91D6F910124A6D138EDAE4D5F000C4610DDC8EAE", ShortName = "resourceBAADDF70FB5D432B8BD948EF91D6F910124A6D138EDAE4D5F000C4610DDC8EAE", Description = "resourceBAADDF70FB5D432B8BD948EF91D6F910124A6D138EDAE4D5F000C4610DDC8EAE", Prompt = "resourceBAADDF70FB5D432B8BD948EF91D6F910124A6D138EDAE4D5F000C4610DDC8EAE", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyLabel(ResourceType = typeof(Properties.Strings), ResourceName = "resourceBAADDF70FB5D432B8BD948EF91D6F910124A6D138EDAE4D5F000C4610DDC8EAE")]
        [In8UIColumnLabel(ResourceType = typeof(Properties.Strings), ResourceName = "resourceBAADDF70FB5D432B8BD948EF91D6F910124A6D138EDAE4D5F000C4610DDC8EAE")]
        [In8UIPropertyDescription(ResourceType = typeof(Properties.Strings), ResourceName = "resourceBAADDF70FB5D432B8BD948EF91D6F910124A6D138EDAE4D5F000C4610DDC8EAE")]
        [In8UIPropertyWatermark(ResourceType = typeof(Properties.Strings), ResourceName = "resourceBAADDF70FB5D432B8BD948EF91D6F910124A6D138EDAE4D5F000C4610DDC8EAE")]
        public virtual string Type
        {
            get
            {
                return this.type;
            }
            set
            {
                this.ChangeProperty(ref this.type, value, nameof(Type));
            }
        }

        /// <inheritdoc />
        [Display(Name = "resource8411F5ABB4C710B176D8F28C735F55A5F1E1AC648A8A48432CE4C10014A9BB91", ShortName = "resource8411F5ABB4C710B176D8F28C735F55A5F1E1AC648A8A48432CE4C10014A9BB91", Description = "resource8411F5ABB4C710B176D8F28C735F55A5F1E1AC648A8A48432CE4C10014A9BB91", Prompt = "resource8411F5ABB4C710B176D8F28C735F55A5F1E1AC648A8A48432CE4C10014A9BB91", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyLabel(ResourceType = typeof(Properties.Strings), ResourceName = "resource8411F5ABB4C710B176D8F28C735F55A5F1E1AC648A8A48432CE4C10014A9BB91")]
        [In8UIColumnLabel(ResourceType = typeof(Properties.Strings), ResourceName = "resource8411F5ABB4C710B176D8F28C735F55A5F1E1AC648A8A48432CE4C10014A9BB91")]
        [In8UIPropertyDescription(ResourceType = typeof(Properties.Strings), ResourceName = "resource8411F5ABB4C710B176D8F28C735F55A5F1E1AC648A8A48432CE4C10014A9BB91")]
        [In8UIPropertyWatermark(ResourceType = typeof(Properties.Strings), ResourceName = "resource8411F5ABB4C710B176D8F28C735F55A5F1E1AC648A8A48432CE4C10014A9BB91")]
        public virtual bool Visible
        {
            get
            {
                return this.visible;
            }
            set
            {
                this.ChangeProperty(ref this.visible, value, nameof(Visible));
            }
        }

        /// <inheritdoc />
        [Display(Name = "resource3019947B6DAF18B0534A15D8C7AC30AB587E36CC93FB45A6E7B750348006D620", ShortName = "resource3019947B6DAF18B0534A15D8C7AC30AB587E36CC93FB45A6E7B750348006D620", Description = "resource3019947B6DAF18B0534A15D8C7AC30AB587E36CC93FB45A6E7B750348006D620", Prompt = "resource3019947B6DAF18B0534A15D8C7AC30AB587E36CC93FB45A6E7B750348006D620", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyLabel(ResourceType = typeof(Properties.Strings), ResourceName = "resource3019947B6DAF18B0534A15D8C7AC30AB587E36CC93FB45A6E7B750348006D620")]
        [In8UIColumnLabel(ResourceType = typeof(Properties.Strings), ResourceName = "resource3019947B6DAF18B0534A15D8C7AC30AB587E36CC93FB45A6E7B750348006D620")]
        [In8UIPropertyDescription(ResourceType = typeof(Properties.Strings), ResourceName = "resource3019947B6DAF18B0534A15D8C7AC30AB587E36CC93FB45A6E7B750348006D620")]
        [In8UIPropertyWatermark(ResourceType = typeof(Properties.Strings), ResourceName = "resource3019947B6DAF18B0534A15D8C7AC30AB587E36CC93FB45A6E7B750348006D620")]
        public virtual float Width
        {
            get
            {
                return this.width;
            }
            set
            {
                this.ChangeProperty(ref this.width, value, nameof(Width));
            }
        }

        /// <inheritdoc />
        [Display(Name = "resourceFC4F18FCB8D3A2D9D6991D4972AD6E7E044017A523E93CAA2E57BD2B6C2596FA", ShortName = "resourceFC4F18FCB8D3A2D9D6991D4972AD6E7E044017A523E93CAA2E57BD2B6C2596FA", Description = "resourceFC4F18FCB8D3A2D9D6991D4972AD6E7E044017A523E93CAA2E57BD2B6C2596FA", Prompt = "resourceFC4F18FCB8D3A2D9D6991D4972AD6E7E044017A523E93CAA2E57BD2B6C2596FA", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyLabel(ResourceType = typeof(Properties.Strings), ResourceName = "resourceFC4F18FCB8D3A2D9D6991D4972AD6E7E044017A523E93CAA2E57BD2B6C2596FA")]
        [In8UIColumnLabel(ResourceType = typeof(Properties.Strings), ResourceName = "resourceFC4F18FCB8D3A2D9D6991D4972AD6E7E044017A523E93CAA2E57BD2B6C2596FA")]
        [In8UIPropertyDescription(ResourceType = typeof(Properties.Strings), ResourceName = "resourceFC4F18FCB8D3A2D9D6991D4972AD6E7E044017A523E93CAA2E57BD2B6C2596FA")]
        [In8UIPropertyWatermark(ResourceType = typeof(Properties.Strings), ResourceName = "resourceFC4F18FCB8D3A2D9D6991D4972AD6E7E044017A523E93CAA2E57BD2B6C2596FA")]
        public virtual int Zorder
        {
            get
            {
                return this.zorder;
            }
            set
            {
                this.ChangeProperty(ref this.zorder, value, nameof(Zorder));
            }
        }

        /// <inheritdoc />
        [Display(Name = "resourceA4E7A82D5DCC4D527622C8AB70FAE57B0E6FF7BC466D299AF91AA72D4EE5F9C8", ShortName = "resourceA4E7A82D5DCC4D527622C8AB70FAE57B0E6FF7BC466D299AF91AA72D4EE5F9C8", Description = "resourceA4E7A82D5DCC4D527622C8AB70FAE57B0E6FF7BC466D299AF91AA72D4EE5F9C8", Prompt = "resourceA4E7A82D5DCC4D527622C8AB70FAE57B0E6FF7BC466D299AF91AA72D4EE5F9C8", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyLabel(ResourceType = typeof(Properties.Strings), ResourceName = "resourceA4E7A82D5DCC4D527622C8AB70FAE57B0E6FF7BC466D299AF91AA72D4EE5F9C8")]
        [In8UIColumnLabel(ResourceType = typeof(Properties.Strings), ResourceName = "resourceA4E7A82D5DCC4D527622C8AB70FAE57B0E6FF7BC466D299AF91AA72D4EE5F9C8")]
        [In8UIPropertyDescription(ResourceType = typeof(Properties.Strings), ResourceName = "resourceA4E7A82D5DCC4D527622C8AB70FAE57B0E6FF7BC466D299AF91AA72D4EE5F9C8")]
        [In8UIPropertyWatermark(ResourceType = typeof(Properties.Strings), ResourceName = "resourceA4E7A82D5DCC4D527622C8AB70FAE57B0E6FF7BC466D299AF91AA72D4EE5F9C8")]
        [Association("DocumentPageAnnotation", null, null, IsForeignKey = true)]
        [LinkProperty(nameof(DocumentPageFragmentLink))]
        public virtual IDocumentPageFragmentBase DocumentPageFragment
        {
            get
            {
                return this.documentPageFragment;
            }
            set
            {
                this.ChangeProperty(ref this.documentPageFragment, value, nameof(DocumentPageFragment));
            }
        }

        [SourceProperty(nameof(DocumentPageFragment))]
        public virtual Link DocumentPageFragmentLink { get; set; }

        /// <inheritdoc />
        [Display(Name = "resourceCFD2477FB6E2D51439640D81BDE186745A5C391173090F542188BB44D5F62A7B", ShortName = "resourceCFD2477FB6E2D51439640D81BDE186745A5C391173090F542188BB44D5F62A7B", Description = "resourceCFD2477FB6E2D51439640D81BDE186745A5C391173090F542188BB44D5F62A7B", Prompt = "resourceCFD2477FB6E2D51439640D81BDE186745A5C391173090F542188BB44D5F62A7B", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyLabel(ResourceType = typeof(Properties.Strings), ResourceName = "resourceCFD2477FB6E2D51439640D81BDE186745A5C391173090F542188BB44D5F62A7B")]
        [In8UIColumnLabel(ResourceType = typeof(Properties.Strings), ResourceName = "resourceCFD2477FB6E2D51439640D81BDE186745A5C391173090F542188BB44D5F62A7B")]
        [In8UIPropertyDescription(ResourceType = typeof(Properties.Strings), ResourceName = "resourceCFD2477FB6E2D51439640D81BDE186745A5C391173090F542188BB44D5F62A7B")]
        [In8UIPropertyWatermark(ResourceType = typeof(Properties.Strings), ResourceName = "resourceCFD2477FB6E2D51439640D81BDE186745A5C391173090F542188BB44D5F62A7B")]
        [Association("DocumentPageAnnotation", null, null, IsForeignKey = true)]
        [LinkProperty(nameof(DocumentPageLink))]
        public virtual IDocumentPage DocumentPage
        {
            get
            {
                return this.documentPage;
            }
            set
            {
                this.ChangeProperty(ref this.documentPage, value, nameof(DocumentPage));
            }
        }

        [SourceProperty(nameof(DocumentPage))]
        public virtual Link DocumentPageLink { get; set; }

        /// <summary>
        /// Creates an instance with its defaults set while it is loading, so they do not count as edits.
        /// </summary>
        public static DocumentPageAnnotationBaseViewModel CreateWithDefaults()
        {
            DocumentPageAnnotationBaseViewModel instance = new DocumentPageAnnotationBaseViewModel();
            try
            {
                instance.IsLoading = true;
                instance.SetDefaults();
                return instance;
            }
            finally
            {
                instance.IsLoading = false;
            }
        }
    }
}
