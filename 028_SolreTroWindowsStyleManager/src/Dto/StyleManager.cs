/*
 * Plain data object carrying a style manager's identity, descriptions, creation time, icon and
 * theme settings; the mapping extensions convert it to and from the view model, and it holds no
 * logic of its own.
 */
using System;
using SolreTro.Windows.StyleManager;
namespace SolreTro.Windows.StyleManager.Dto;

public class StyleManager
{

    public Guid Id { get; set; }
    public string? DisplayDescription { get; set; }
    public String? DetailDescription { get; set; }
    public Boolean IsDeleted {get; set;}
    public DateTimeOffset CreatedDate {get; set;}
    public String? AutomationId { get; set; }
    public String? CustomIconUri { get; set; }
    public ThemeName ThemeName { get; set; }
    public ThemeName ThemeNameHighContrastReplaced { get; set; }
    public Boolean IsTouchDevice { get; set; }
    public Boolean IsHighContrast { get; set; }
}
