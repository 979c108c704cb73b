namespace SolreTro.Windows.GridView
{
  using System;
  using System.Collections.Generic;
  using System.Linq;
  using System.Reflection;
  using System.Windows;
  using System.Windows.Data;
  using System.Windows.Input;
  using Telerik.Windows.Controls;
  using Telerik.Windows.Controls.GridView;
  using SolreTro.Entities;
  using SolreTro.Windows.Controls;
  using global::SolreTro.Windows.Controls.Converters;

  /// <summary>
  /// Column whose cells open the person-or-business editor on a single click and whose export
  /// writes the display text instead of the object.
  /// </summary>
  public class GridViewPersonBusinessColumn : GridViewBoundColumnBase
  {
    public static readonly DependencyProperty ItemsSourceProperty = DependencyProperty.Register(
        "ItemsSource",
        typeof(ICollection<IPersonBusiness>),
        typeof(GridViewPersonBusinessColumn));

    protected override void OnInitialized(EventArgs e)
    {
      base.OnInitialized(e);

      // Templates set explicitly on the column win; the named resources are only a fallback when
      // none was given.
      if (this.CellTemplate == null)
      {
        this.CellTemplate = this.TryFindResource("PersonBusinessCellTemplate") as DataTemplate;
      }

      if (this.CellEditTemplate == null)
      {
        this.CellEditTemplate = this.TryFindResource("PersonBusinessCellEditTemplate") as DataTemplate;
      }
    }

    public override FrameworkElement CreateCellElement(GridViewCell cell, object dataItem)
    {
      var element = base.CreateCellElement(cell, dataItem);

      if (element == null)
      {
        return null;
      }

      // DataContext verbindet das Zell-Element mit dem Datenelement, damit Klick-Handler
      // sofort auf DataContext zugreifen können, ohne die Visual-Tree-Traversierung abzuwarten.
      var binding = this.CreateBinding();
      // Explicit update trigger means the row only changes when the grid commits the edit, not on
      // every editor change.
      element.SetBinding(FrameworkElement.DataContextProperty, binding);

      if (cell != null)
      {
        // Sanftes Öffnen des Editors bei einem einfachen Klick.
        // Dispatcher.BeginInvoke stellt sicher, dass der Fokus erst nach dem vollständigen
        // Rendern der Zelle gesetzt wird. Ohne diese Verzögerung würde RadGridView den gesetzten
        // Fokus während seiner eigenen Klick-Verarbeitung überschreiben.
        element.PreviewMouseLeftButtonDown += (sender, e) => this.BeginEditOnSingleClick(cell);
      }

      return element;
    }

    public override FrameworkElement CreateCellEditElement(GridViewCell cell, object dataItem)
    {
      var element = base.CreateCellEditElement(cell, dataItem);

      if (element == null)
      {
        return null;
      }

      var editor = element as PersonBusinessEditor;

      if (editor == null)
      {
        return element;
      }

      editor.SetBinding(PersonBusinessEditor.PersonBusinessProperty, this.CreateBinding());
      editor.ItemsSource = this.ItemsSource;
      // Unsubscribing first keeps the handler attached once if the same editor instance is handed
      // out again.
      editor.PersonBusinessCommitted -= this.Editor_PersonBusinessCommitted;
      editor.PersonBusinessCommitted += this.Editor_PersonBusinessCommitted;
      // The cell is kept in Tag so the commit handler can find the row this editor belongs to.
      editor.Tag = cell;

      RoutedEventHandler loadedHandler = null;
      loadedHandler = (s, args) =>
      {
        // Detaching on first Loaded keeps a later reload from stealing focus again.
        editor.Loaded -= loadedHandler;
        // Input priority runs the focus call after the grid has finished its own focus handling
        // for the new editor.
        editor.Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Input, new Action(() => editor.FocusComboForKeyboardEntry()));
      };
      editor.Loaded += loadedHandler;

      return editor;
    }

    /// <summary>
    /// Stellt den Zeilenkontext sicher und öffnet den Zell-Editor mit einem einfachen Klick.
    /// Fokus und Cursor werden dem Editor überlassen; die TextBox nimmt ihn beim Laden automatisch auf.
    /// </summary>
    private void BeginEditOnSingleClick(GridViewCell cell)
    {
      if (cell == null)
      {
        return;
      }

      var radGridView = this.DataControl as RadGridView;

      if (radGridView == null)
      {
        return;
      }

      // Dispatcher.Input stellt sicher, dass der Fokus nach dem vollständigen Rendern der Zelle
      // gesetzt wird. Ohne BeginInvoke/Input-Priorität überschreibt RadGridView den Fokus während
      // seiner eigenen Klick-Verarbeitung. Input anstelle von Render wartet auch auf
      // Layout-Abschluss, bevor der Fokus gesetzt wird.
      cell.Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Input, new Action(() =>
      {
        // Verhindert verschachtelte BeginEdit-Aufrufe, wenn bereits eine Bearbeitung läuft.
        if (radGridView.Items?.IsEditingItem == true)
        {
          return;
        }

        // Nur reagieren, wenn diese Spalte noch zur Zelle gehört. Es kann sein, dass die Zelle
        // während der letzten Rendering-Phase ausgetauscht wurde. Dann wäre das Setzen von
        // CurrentColumn falsch und würde ohne signifikanten Grund die Position des Cursors ändern.
        if (cell.Column != this)
        {
          return;
        }

        // The column check inside the callback is needed because the cell may have been reused
        // between the click and this deferred call.
        this.TryBeginEdit(radGridView, cell);
      }));
    }

    /// <summary>
    /// Setzt SelectedItem und CurrentColumn und öffnet den Zell-Editor über PendingCommands.
    /// </summary>
    protected virtual void TryBeginEdit(RadGridView radGridView, GridViewCell cell)
    {
      if (radGridView == null || cell == null || cell.Column != this)
      {
        return;
      }

      // Selecting the row first makes BeginEdit act on the clicked row rather than the previously
      // current one.
      if (cell.DataContext != null && radGridView.SelectedItem != cell.DataContext)
      {
        radGridView.SelectedItem = cell.DataContext;
      }

      if (radGridView.CurrentColumn != this)
      {
        radGridView.CurrentColumn = this;
      }

      // BeginEdit is queued and executed at once so it runs against the SelectedItem and
      // CurrentColumn set just above.
      radGridView.PendingCommands.Add(RadGridViewCommands.BeginEdit);
      radGridView.ExecutePendingCommand();
    }

    /// <summary>
    /// Übergibt das auslösende Ereignis an den Editor, sodass die Eingabe mit dem ersten
    /// Tastendruck beginnt. Der Editor wird direkt oder unterhalb des Editor-Elements gesucht.
    /// </summary>
    protected override object PrepareCellForEdit(FrameworkElement editingElement, RoutedEventArgs editingEventArgs)
    {
      object result = base.PrepareCellForEdit(editingElement, editingEventArgs);

      PersonBusinessEditor editor = editingElement as PersonBusinessEditor ?? editingElement?.FindDescendant<PersonBusinessEditor>();

      if (editor == null)
      {
        return result;
      }

      editor.PrepareForTypeToEdit(editingEventArgs);

      return result;
    }

    /// <summary>
    /// Aktualisiert die DataBoundProperty der Zeile aus der vom individuellen Editor verfolgten
    /// aktuell gewählten PersonBusiness. So wird verhindert, dass alle Zeilen im gemeinsamen
    /// ItemsSource die Auswahl der zuletzt verwendeten Zelle übernehmen.
    /// </summary>
    private void Editor_PersonBusinessCommitted(object sender, PersonBusinessEditor.PersonBusinessCommittedEventArgs e)
    {
      if (sender is PersonBusinessEditor editor &&
          editor.Tag is GridViewCell cell &&
          cell.DataContext is object item)
      {
        // Writes through reflection on the bound path, so the path must be a single public
        // property name; nested paths find no property and nothing is written.
        var prop = item.GetType().GetProperty(DataMemberBinding.Path.Path);
        prop?.SetValue(item, e.PersonBusiness);
      }
    }

    private Binding CreateBinding()
    {
      return new Binding
      {
        Mode = BindingMode.TwoWay,
        NotifyOnValidationError = true,
        ValidatesOnExceptions = true,
        UpdateSourceTrigger = UpdateSourceTrigger.Explicit,
        Path = new System.Windows.PropertyPath(this.DataMemberBinding.Path.Path)
      };
    }

    public override IList<string> UpdateSourceWithEditorValue(GridViewCell gridViewCell)
    {
      // Auswahl des Editors vor dem base-Aufruf übernehmen; ein leerer Text hebt die Zuordnung auf.
      PersonBusinessEditor editor = gridViewCell?.GetEditingElement() as PersonBusinessEditor;
      IPersonBusiness personBusiness = editor?.PersonBusiness;

      // Whitespace-only text counts as empty and clears the assignment, even if a selection was
      // still held.
      if (editor != null && string.IsNullOrWhiteSpace(editor.GetComboText()))
      {
        editor.ClearAssignedPersonBusiness();
        personBusiness = null;
      }
      else if (personBusiness == null && editor != null)
      {
        // Typed text without a picked item is resolved to a matching entry before committing.
        personBusiness = editor.TryResolvePersonBusinessFromComboText();
      }

      var errors = base.UpdateSourceWithEditorValue(gridViewCell)?.ToList() ?? new List<string>();

      if (editor == null)
      {
        return errors;
      }

      // Auswahl direkt in die gebundene Eigenschaft der Zeile schreiben.
      var dataItem = gridViewCell.DataContext;

      // Written after the base update so the editor's resolved value, including null, is what the
      // row keeps.
      if (dataItem != null && this.DataMemberBinding?.Path?.Path != null)
      {
        var prop = dataItem.GetType().GetProperty(this.DataMemberBinding.Path.Path);
        prop?.SetValue(dataItem, personBusiness);
      }

      // Validation errors raised on the editor itself are added so the grid reports them with its
      // own errors.
      foreach (System.Windows.Controls.ValidationError validationError in System.Windows.Controls.Validation.GetErrors(editor))
      {
        if (validationError?.ErrorContent != null)
        {
          errors.Add(validationError.ErrorContent.ToString());
        }
      }

      return errors;
    }

    public override object GetNewValueFromEditor(object editor)
    {
      var personBusinessEditor = editor as PersonBusinessEditor;

      if (personBusinessEditor != null)
      {
        return personBusinessEditor.PersonBusiness;
      }

      return null;
    }

    public ICollection<IPersonBusiness> ItemsSource
    {
      get { return (ICollection<IPersonBusiness>)this.GetValue(ItemsSourceProperty); }
      set { this.SetValue(ItemsSourceProperty, value); }
    }

    protected override object GetExportCellContent(object item)
    {
      if (item == null || this.DataMemberBinding?.Path?.Path == null)
      {
        return base.GetExportCellContent(item);
      }

      // FlattenHierarchy plus Public/Instance also finds the property when it is declared on a
      // base type of the row.
      PropertyInfo prop = item.GetType().GetProperty(this.DataMemberBinding.Path.Path, BindingFlags.Public | BindingFlags.Instance | BindingFlags.FlattenHierarchy);

      if (prop == null)
      {
        return base.GetExportCellContent(item);
      }

      object propertyValue = prop.GetValue(item);

      // Export uses the display description so files get readable text instead of the object's
      // type name.
      return PersonBusinessDisplayConverter.GetDisplayDescription(propertyValue);
    }
  }
}
