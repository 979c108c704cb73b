/*
 * Tracks the WPF system high-contrast, UX theme colour and UX theme name values by listening to
 * SystemParameters.StaticPropertyChanged. Each listened-to change stores the new value in a field
 * and raises the matching instance event; only the high-contrast value is exposed through a
 * property.
 */
using System;
using System.ComponentModel;
using System.Windows;

namespace SolreTro.Windows.StyleManager;

public class SystemVisualParametersHelper
{

    #region Fields
    private bool isHighContrast;
    private string uxThemeColor;
    private string uxThemeName;
    #endregion


    #region Constructor
    public SystemVisualParametersHelper()
    {
        // Subscribes before copying the starting values, so a change reported during construction
        // still updates the cached fields.
        SystemParameters.StaticPropertyChanged += SystemParameters_StaticPropertyChanged;
        this.isHighContrast = SystemParameters.HighContrast;
        this.uxThemeName = SystemParameters.UxThemeName;
        this.uxThemeColor = SystemParameters.UxThemeColor;
    }
    #endregion


    #region Events and Delegates
    public delegate void HighContrastChangedEventHandler(object source, EventArgs eventArgs);

    public event HighContrastChangedEventHandler HighContrastChanged;


    public delegate void UxThemeColorChangedEventHandler(object source, EventArgs eventArgs);

    public event UxThemeColorChangedEventHandler UxThemeColorChanged;


    public delegate void UxThemeNameEventHandler(object source, EventArgs eventArgs);

    public event UxThemeNameEventHandler UxThemeNameChanged;


    /// <summary>
    /// The null check means the event is raised only when at least one handler is attached.
    /// </summary>
    protected virtual void OnHighContrastChanged()
    {
        if (HighContrastChanged != null)
            HighContrastChanged(this, new EventArgs());
    }

    protected virtual void OnUxThemeColorChanged()
    {
        if (UxThemeColorChanged != null)
            UxThemeColorChanged(this, new EventArgs());
    }

    protected virtual void OnUxThemeNameChanged()
    {
        if (UxThemeNameChanged != null)
            UxThemeNameChanged(this, new EventArgs());
    }
    #endregion


    #region Event Handling
    /// <summary>
    /// Property names other than the three listed are ignored; the field is updated before the
    /// event fires, so handlers reading IsHighContrast see the new value.
    /// </summary>
    private void SystemParameters_StaticPropertyChanged(object sender, PropertyChangedEventArgs e)
    {
        switch (e.PropertyName)
        {
            case "HighContrast":
                this.isHighContrast = SystemParameters.HighContrast;
                OnHighContrastChanged();
                break;
            case "UxThemeColor":
                this.uxThemeColor = SystemParameters.UxThemeColor;
                OnUxThemeColorChanged();
                break;
            case "UxThemeName":
                this.uxThemeName = SystemParameters.UxThemeName;
                OnUxThemeNameChanged();
                break;
        }
    }
    #endregion


    #region Properties
    public bool IsHighContrast => this.isHighContrast;
    #endregion
}
