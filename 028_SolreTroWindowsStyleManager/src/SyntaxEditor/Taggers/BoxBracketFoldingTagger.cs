/*
 * Folding tagger for the syntax editor that folds regions delimited by square brackets, handing
 * the editor on to the base bracket tagger.
 */
using Telerik.Windows.Controls.SyntaxEditor;

using Telerik.Windows.SyntaxEditor.Core.Text;
using Telerik.Windows.SyntaxEditor.Core.Tagging;
using Telerik.Windows.SyntaxEditor.Core.Editor;
using Telerik.Windows.Controls.SyntaxEditor.Taggers;

namespace SolreTro.Windows.StyleManager.SyntaxEditor.Taggers {
	using Telerik.Windows.Controls.SyntaxEditor;

	public class BoxBracketFoldingTagger : Telerik.Windows.Controls.SyntaxEditor.Taggers.BracketFoldingTagger {
		/// <summary>
		/// Field initializers run before the base constructor, so both fields already hold the
		/// square brackets when the body copies them into the base properties.
		/// </summary>
		public BoxBracketFoldingTagger(Telerik.Windows.SyntaxEditor.Core.Editor.ITextDocumentEditor editor) : base(editor) {
			this.OpeningBracket = this.openingBracket;
			this.ClosingBracket = this.closingBracket;
		}

		private char closingBracket = ']';
		private char openingBracket = '[';
	}
}
