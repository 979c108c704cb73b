namespace Obnonor.UIModule.Controls {
    using Telerik.Windows.Controls;
    using System.Windows.Controls;
    using System;
    using System.Windows;
    using System.Xaml;
    
    /// <summary>
    /// In8ObjectTypeSelectorControl
    /// </summary>
    public class In8ObjectTypeSelectorControl : System.Windows.Controls.UserControl, System.Windows.Markup.IComponentConnector {
        
        /// <summary>
        /// LayoutRoot Name Field
        /// </summary>
        internal System.Windows.Controls.Grid LayoutRoot;
        
        /// <summary>
        /// FormLabel Name Field
        /// </summary>
        internal Telerik.Windows.Controls.Label FormLabel;
        
        /// <summary>
        /// FormValue Name Field
        /// </summary>
        internal Telerik.Windows.Controls.RadComboBox FormValue;
        
        private bool _contentLoaded;
        
        public In8ObjectTypeSelectorControl() {
            InitializeComponent();
        }
        
        /// <summary>
        /// InitializeComponent
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "8.0.8.0")]
        public void InitializeComponent() {
            if (_contentLoaded) {
                return;
            }
            _contentLoaded = true;
            System.Uri resourceLocater = new System.Uri("/Obnonor.UIModule;component/controls/in8objecttypeselectorcontrol.xaml", System.UriKind.Relative);
            
            #line 1 "..\..\..\Controls\In8ObjectTypeSelectorControl.xaml"
            System.Windows.Application.LoadComponent(this, resourceLocater);
            
            #line default
            #line hidden
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "8.0.8.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1033:InterfaceMethodsShouldBeCallableByChildTypes")]
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1800:DoNotCastUnnecessarily")]
        void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target) {
            switch (connectionId)
            {
            case 1:
            this.LayoutRoot = ((System.Windows.Controls.Grid)(target));
            return;
            case 2:
            this.FormLabel = ((Telerik.Windows.Controls.Label)(target));
            return;
            case 3:
            this.FormValue = ((Telerik.Windows.Controls.RadComboBox)(target));
            return;
            }
            this._contentLoaded = true;
        }
    }
}
