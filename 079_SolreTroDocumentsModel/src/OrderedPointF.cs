using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel.DataAnnotations;
using SolreTro.Annotations.Attributes;

#nullable enable

namespace SolreTro.Documents.Model
{
    //model type: class

    /// <summary>
    ///   A point with an order number, used as a vertex of document page annotation polygons.
    /// </summary>
    /// <seealso cref="SolreTro.DataTypes.Model.KeyedObjectBase" />
    /// <seealso cref="IOrderedPointF" />
    [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    [In8UIClassDescription(ResourceType = typeof(Properties.Strings), ResourceName = "resourceE0AE9D4DE3495082ECA4311E18276C75A36B9D0395C0DC074109171F6E2CD16C")]
    [In8UISingularName(ResourceType = typeof(Properties.Strings), ResourceName = "resourceE0AE9D4DE3495082ECA4311E18276C75A36B9D0395C0DC074109171F6E2CD16C")]
    [In8UIPluralName(ResourceType = typeof(Properties.Strings), ResourceName = "resource35DF030DE06F662A650CF6D55FC54EABD91145C2D842220696A9BF078CE9D6E7")]
    public class OrderedPointF : DataTypes.Model.KeyedObjectBase, IOrderedPointF
    {
        //property of type System.Int32

        [In8UIPropertyLabel(ResourceType = typeof(Properties.Strings), ResourceName = "resource6BE090825C9971035AEE21D9AC0FC9C32F279B921E956026460E4CC1EB611DD6")]
        [Display(Name = "resource6BE090825C9971035AEE21D9AC0FC9C32F279B921E956026460E4CC1EB611DD6", ShortName = "resource6BE090825C9971035AEE21D9AC0FC9C32F279B921E956026460E4CC1EB611DD6", Description = "resource6BE090825C9971035AEE21D9AC0FC9C32F279B921E956026460E4CC1EB611DD6", Prompt = "resource6BE090825C9971035AEE21D9AC0FC9C32F279B921E956026460E4CC1EB611DD6", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Properties.Strings))]
        [In8UIColumnLabel(ResourceType = typeof(Properties.Strings), ResourceName = "resource6BE090825C9971035AEE21D9AC0FC9C32F279B921E956026460E4CC1EB611DD6")]
        [In8UIPropertyDescription(ResourceType = typeof(Properties.Strings), ResourceName = "resource6BE090825C9971035AEE21D9AC0FC9C32F279B921E956026460E4CC1EB611DD6")]
        [In8UIPropertyWatermark(ResourceType = typeof(Properties.Strings), ResourceName = "resource6BE090825C9971035AEE21D9AC0FC9C32F279B921E956026460E4CC1EB611DD6")]
        public int Order { get; set; }

        //property of type System.Drawing.PointF

        [In8UIPropertyLabel(ResourceType = typeof(Properties.Strings), ResourceName = "resource501AB40475F3D8ED8E01EFE7343805C578B81967238225C9A970EE2F30A9AD2B")]
        [Display(Name = "resource501AB40475F3D8ED8E01EFE7343805C578B81967238225C9A970EE2F30A9AD2B", ShortName = "resource501AB40475F3D8ED8E01EFE7343805C578B81967238225C9A970EE2F30A9AD2B", Description = "resource501AB40475F3D8ED8E01EFE7343805C578B81967238225C9A970EE2F30A9AD2B", Prompt = "resource501AB40475F3D8ED8E01EFE7343805C578B81967238225C9A970EE2F30A9AD2B", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Properties.Strings))]
        [In8UIColumnLabel(ResourceType = typeof(Properties.Strings), ResourceName = "resource501AB40475F3D8ED8E01EFE7343805C578B81967238225C9A970EE2F30A9AD2B")]
        [In8UIPropertyDescription(ResourceType = typeof(Properties.Strings), ResourceName = "resource501AB40475F3D8ED8E01EFE7343805C578B81967238225C9A970EE2F30A9AD2B")]
        [In8UIPropertyWatermark(ResourceType = typeof(Properties.Strings), ResourceName = "resource501AB40475F3D8ED8E01EFE7343805C578B81967238225C9A970EE2F30A9AD2B")]
        public virtual System.Drawing.PointF PointF { get; set; }

        //collection property DocumentPageAnnotationPolygons of type IDocumentPageAnnotationPolygon

        [SolreTro.Annotations.Attributes.AssociationAttribute("DocumentPageAnnotationPolygon", null, null)]
        [In8UIPropertyLabel(ResourceType = typeof(Properties.Strings), ResourceName = "resource35BB5132A2E2BC9C4D1965444C4D046896588C69A4EFB54F71E7624B433B4245")]
        [Display(Name = "resource35BB5132A2E2BC9C4D1965444C4D046896588C69A4EFB54F71E7624B433B4245", ShortName = "resource35BB5132A2E2BC9C4D1965444C4D046896588C69A4EFB54F71E7624B433B4245", Description = "resource35BB5132A2E2BC9C4D1965444C4D046896588C69A4EFB54F71E7624B433B4245", Prompt = "resource35BB5132A2E2BC9C4D1965444C4D046896588C69A4EFB54F71E7624B433B4245", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Properties.Strings))]
        [In8UIColumnLabel(ResourceType = typeof(Properties.Strings), ResourceName = "resource35BB5132A2E2BC9C4D1965444C4D046896588C69A4EFB54F71E7624B433B4245")]
        [In8UIPropertyDescription(ResourceType = typeof(Properties.Strings), ResourceName = "resource35BB5132A2E2BC9C4D1965444C4D046896588C69A4EFB54F71E7624B433B4245")]
        [In8UIPropertyWatermark(ResourceType = typeof(Properties.Strings), ResourceName = "resource35BB5132A2E2BC9C4D1965444C4D046896588C69A4EFB54F71E7624B433B4245")]
        public virtual ICollection<IDocumentPageAnnotationPolygon> DocumentPageAnnotationPolygons { get; set; }

        /// <summary>
        ///   Creates an instance of OrderedPointF and calls SetDefaults.
        /// </summary>
        public static OrderedPointF CreateWithDefaults()
        {
            OrderedPointF result = new OrderedPointF();

            result.SetDefaults();

            return result;
        }

        /// <summary>
        ///   Set default values for the properties which have default values defined in the model.
        ///   Initialise collection properties with collection instances.
        /// </summary>
        public override void SetDefaults()
        {
            base.SetDefaults();
            DocumentPageAnnotationPolygons = new Collection<IDocumentPageAnnotationPolygon>();
        }
    }
}
