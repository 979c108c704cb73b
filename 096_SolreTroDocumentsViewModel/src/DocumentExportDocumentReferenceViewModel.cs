using SolreTro.Annotations.Attributes;
using SolreTro.DataTypes;
using SolreTro.DataTypes.Annotations;
using SolreTro.DataTypes.ViewModel;
using SolreTro.Documents.ViewModel.Properties;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using AssociationAttribute = SolreTro.Annotations.Attributes.AssociationAttribute;

namespace SolreTro.Documents.ViewModel
{
	/// <summary>
	///   <para>Document export document reference</para>
	/// </summary>
	/// <seealso cref="SolreTro.DataTypes.ViewModel.ViewModelBase" />
	/// <seealso cref="SolreTro.Documents.ViewModel.IDocumentExportDocumentReference" />
	/// <seealso cref="SolreTro.DataTypes.IKeyedObjectBase" />
	[GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
	[SearchCategory(CategoryName = "Export")]
	[In8UIClassDescription(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resource95B4F335E3AEBCB3E8C0E5F5051612A4CA729E9A7970137D52C85353639D9ED0))]
	[In8UISingularName(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resource95B4F335E3AEBCB3E8C0E5F5051612A4CA729E9A7970137D52C85353639D9ED0))]
	[In8UIPluralName(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resource1A02CEF67B3EEDDBBAF7BE26DBB4F8ED9C3821BA55D8B9E0E8317C6CF8713A55))]
	public class DocumentExportDocumentReferenceViewModel : ViewModelBase, IDocumentExportDocumentReference
	{
		private string firstPageItemKeyValue;
		private string lastPageItemKeyValue;
		private int pageCount;
		private IDocumentBase documentBase;
		private ICollection<IDocumentExportDocumentPageReference> documentExportDocumentPageReferences;
		private IDocumentExportHeader documentExportHeader;

		/// <summary>
		///   <para>Gets or sets the first item key value value of the Document export document references</para>
		/// </summary>
		/// <value>
		///   <para>First item key value value of the Document export document references.</para>
		/// </value>
		[Display(ResourceType = typeof(Strings), Name = nameof(Strings.resource978549E07A8E4F23DCBCC20F85E04BC1B070B4F1800C92C19F9EE741679EB82B), ShortName = nameof(Strings.resource978549E07A8E4F23DCBCC20F85E04BC1B070B4F1800C92C19F9EE741679EB82B), Description = nameof(Strings.resource978549E07A8E4F23DCBCC20F85E04BC1B070B4F1800C92C19F9EE741679EB82B), Prompt = nameof(Strings.resourceFD131ADFFD3A5196FA567AEB6B1014C08A15698BC45857D1A1F9C0C7C5AD85C3), GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1))]
		[In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resource978549E07A8E4F23DCBCC20F85E04BC1B070B4F1800C92C19F9EE741679EB82B))]
		[In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resource978549E07A8E4F23DCBCC20F85E04BC1B070B4F1800C92C19F9EE741679EB82B))]
		[In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resourceFD131ADFFD3A5196FA567AEB6B1014C08A15698BC45857D1A1F9C0C7C5AD85C3))]
		[In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resource978549E07A8E4F23DCBCC20F85E04BC1B070B4F1800C92C19F9EE741679EB82B))]
		[In8UIVisible]
		[In8UICasing(CasingType = StringCasingType.NoChange)]
		[Browsable(false)]
		[In8UIColumnPosition(1)]
		[In8UISequence(SequenceType = UISequenceType.Included, Sequence = 100)]
		[ReadOnly(true)]
		public virtual string FirstPageItemKeyValue
		{
			get => firstPageItemKeyValue;
			set => ChangeProperty(ref firstPageItemKeyValue, value, nameof(FirstPageItemKeyValue));
		}

		/// <summary>
		///   <para>Gets or sets the last item key value value of the Document export document references</para>
		/// </summary>
		/// <value>
		///   <para>Last item key value value of the Document export document references.</para>
		/// </value>
		[Display(ResourceType = typeof(Strings), Name = nameof(Strings.resource10411763F7DA078DBB8267D47FC937F33A4BA777F513F35EE94F0C023E4D7748), ShortName = nameof(Strings.resource10411763F7DA078DBB8267D47FC937F33A4BA777F513F35EE94F0C023E4D7748), Description = nameof(Strings.resource10411763F7DA078DBB8267D47FC937F33A4BA777F513F35EE94F0C023E4D7748), Prompt = nameof(Strings.resourceF9B58A08E24A396623D9A17778A604D69E098A3A417ABC19C0023B0235AC734A), GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1))]
		[In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resource10411763F7DA078DBB8267D47FC937F33A4BA777F513F35EE94F0C023E4D7748))]
		[In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resource10411763F7DA078DBB8267D47FC937F33A4BA777F513F35EE94F0C023E4D7748))]
		[In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resourceF9B58A08E24A396623D9A17778A604D69E098A3A417ABC19C0023B0235AC734A))]
		[In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resource10411763F7DA078DBB8267D47FC937F33A4BA777F513F35EE94F0C023E4D7748))]
		[In8UIVisible]
		[In8UICasing(CasingType = StringCasingType.NoChange)]
		[Browsable(false)]
		[In8UIColumnPosition(2)]
		[In8UISequence(SequenceType = UISequenceType.Included, Sequence = 101)]
		[ReadOnly(true)]
		public virtual string LastPageItemKeyValue
		{
			get => lastPageItemKeyValue;
			set => ChangeProperty(ref lastPageItemKeyValue, value, nameof(LastPageItemKeyValue));
		}

		/// <summary>
		///   <para>Gets or sets the page count value of the Document export document references</para>
		/// </summary>
		/// <value>
		///   <para>Page count value of the Document export document references.</para>
		/// </value>
		[Display(ResourceType = typeof(Strings), Name = nameof(Strings.resourceEC12D94E7BB14807A0556B8DDCB25624B4F135C50F3FCA93E46343D5BBAC157A), ShortName = nameof(Strings.resource0AE47F952B6653B23A13846455E21B38F2276D6BF645633992D78290360FE821), Description = nameof(Strings.resourceEC12D94E7BB14807A0556B8DDCB25624B4F135C50F3FCA93E46343D5BBAC157A), Prompt = nameof(Strings.resourceEC12D94E7BB14807A0556B8DDCB25624B4F135C50F3FCA93E46343D5BBAC157A), GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1))]
		[In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resourceEC12D94E7BB14807A0556B8DDCB25624B4F135C50F3FCA93E46343D5BBAC157A))]
		[In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resourceEC12D94E7BB14807A0556B8DDCB25624B4F135C50F3FCA93E46343D5BBAC157A))]
		[In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resourceEC12D94E7BB14807A0556B8DDCB25624B4F135C50F3FCA93E46343D5BBAC157A))]
		[In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resource0AE47F952B6653B23A13846455E21B38F2276D6BF645633992D78290360FE821))]
		[In8UIVisible]
		[Browsable(false)]
		[In8UIColumnPosition(3)]
		[In8UISequence(SequenceType = UISequenceType.Included, Sequence = 102)]
		[ReadOnly(true)]
		public virtual int PageCount
		{
			get => pageCount;
			set => ChangeProperty(ref pageCount, value, nameof(PageCount));
		}

		/// <summary>
		///   <para>Gets the display description</para>
		/// </summary>
		/// <value>
		///   <para>The first page item key value.</para>
		/// </value>
		[Display(ResourceType = typeof(Strings), Name = nameof(Strings.resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468), ShortName = nameof(Strings.resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468), Description = nameof(Strings.resourceC5EE6BB46C7D95E77ED1416DCDF15E7A99DF934217B88A914EA7FDE5993BFA8E), Prompt = nameof(Strings.resource01F7D7F16FD2010E241291F7F087F653A7E2D1DA1DED9A1C5F0FCED28C4139F0), GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1))]
		[In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468))]
		[In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resourceC5EE6BB46C7D95E77ED1416DCDF15E7A99DF934217B88A914EA7FDE5993BFA8E))]
		[In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resource01F7D7F16FD2010E241291F7F087F653A7E2D1DA1DED9A1C5F0FCED28C4139F0))]
		[In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468))]
		[DependentProperty(nameof(FirstPageItemKeyValue))]
		[In8UIVisible]
		[Browsable(false)]
		[MergableProperty(true)]
		[In8UICasing(CasingType = StringCasingType.NoChange)]
		[ReadOnly(true)]
		public override string DisplayDescription => FirstPageItemKeyValue;

		/// <summary>
		///   <para>Gets the detail description</para>
		/// </summary>
		/// <value>
		///   <para>The detail description, built from the first page item key value of the document base.</para>
		/// </value>
		[Display(ResourceType = typeof(Strings), Name = nameof(Strings.resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF), ShortName = nameof(Strings.resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF), Description = nameof(Strings.resourceC043088EA76A43BD48C27D0FE20226045C168F4997FD8BFF73ED38A359F30132), Prompt = nameof(Strings.resource14A45E624E600A48AF5BB4306A7FA5661F6ED52E1266CC5AF4D9223A26FFBD27), GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1))]
		[In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF))]
		[In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resourceC043088EA76A43BD48C27D0FE20226045C168F4997FD8BFF73ED38A359F30132))]
		[In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resource14A45E624E600A48AF5BB4306A7FA5661F6ED52E1266CC5AF4D9223A26FFBD27))]
		[In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF))]
		[DependentProperty(nameof(DocumentBase))]
		[In8UIVisible]
		[Browsable(false)]
		[MergableProperty(true)]
		[In8UICasing(CasingType = StringCasingType.NoChange)]
		[ReadOnly(true)]
		public override string DetailDescription => Strings.resource7515EC940C7119C40CBC1497D53368E28811E0A54EAE305AEE7FBB16E91CA74C + ":" + DocumentBase?.FirstPageItemKeyValue;

		/// <summary>
		///   <para>Gets or sets the document base value of the Document export document references</para>
		/// </summary>
		/// <value>
		///   <para>Document base value of the Document export document references.</para>
		/// </value>
		[Display(ResourceType = typeof(Strings), Name = nameof(Strings.resource887EE0DFA050049F62586A993F800B50E7E2255B0DDFC40EA7ACDE96EA4A26B5), ShortName = nameof(Strings.resource887EE0DFA050049F62586A993F800B50E7E2255B0DDFC40EA7ACDE96EA4A26B5), Description = nameof(Strings.resource887EE0DFA050049F62586A993F800B50E7E2255B0DDFC40EA7ACDE96EA4A26B5), Prompt = nameof(Strings.resource887EE0DFA050049F62586A993F800B50E7E2255B0DDFC40EA7ACDE96EA4A26B5), GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1))]
		[In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resource887EE0DFA050049F62586A993F800B50E7E2255B0DDFC40EA7ACDE96EA4A26B5))]
		[In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resource887EE0DFA050049F62586A993F800B50E7E2255B0DDFC40EA7ACDE96EA4A26B5))]
		[In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resource887EE0DFA050049F62586A993F800B50E7E2255B0DDFC40EA7ACDE96EA4A26B5))]
		[In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resource887EE0DFA050049F62586A993F800B50E7E2255B0DDFC40EA7ACDE96EA4A26B5))]
		[In8UIVisible]
		[Browsable(false)]
		[Relationship(RelationshipTypeObject1 = RelationshipType.ForeignKey, RelationshipTypeObject2 = RelationshipType.PrimaryKey, RelationshipTypesLocked = false)]
		[Association("DocumentExportDocumentReference", null, null, IsForeignKey = true)]
		[LinkProperty(nameof(DocumentBaseLink))]
		public virtual IDocumentBase DocumentBase
		{
			get => documentBase;
			set => ChangeProperty(ref documentBase, value, nameof(DocumentBase));
		}

		/// <summary>
		///   <para>Gets or sets the document base link</para>
		/// </summary>
		/// <value>
		///   <para>The link to the document base.</para>
		/// </value>
		[SourceProperty(nameof(DocumentBase))]
		public virtual Link DocumentBaseLink { get; set; }

		/// <summary>
		///   <para>Gets or sets the document export document page references</para>
		/// </summary>
		/// <value>
		///   <para>Document export document page references.</para>
		/// </value>
		[Display(ResourceType = typeof(Strings), Name = nameof(Strings.resource9034E80A56B31EEC318FEFDA3BD3F7BACA063A07608797D6520310A5AF70AD57), ShortName = nameof(Strings.resource9034E80A56B31EEC318FEFDA3BD3F7BACA063A07608797D6520310A5AF70AD57), Description = nameof(Strings.resource9034E80A56B31EEC318FEFDA3BD3F7BACA063A07608797D6520310A5AF70AD57), Prompt = nameof(Strings.resource9034E80A56B31EEC318FEFDA3BD3F7BACA063A07608797D6520310A5AF70AD57), GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1))]
		[In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resource9034E80A56B31EEC318FEFDA3BD3F7BACA063A07608797D6520310A5AF70AD57))]
		[In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resource9034E80A56B31EEC318FEFDA3BD3F7BACA063A07608797D6520310A5AF70AD57))]
		[In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resource9034E80A56B31EEC318FEFDA3BD3F7BACA063A07608797D6520310A5AF70AD57))]
		[In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resource9034E80A56B31EEC318FEFDA3BD3F7BACA063A07608797D6520310A5AF70AD57))]
		[In8UIVisible]
		[Browsable(false)]
		[Relationship(RelationshipTypeObject1 = RelationshipType.ForeignKey, RelationshipTypeObject2 = RelationshipType.PrimaryKey, RelationshipTypesLocked = false)]
		[Association("DocumentExportDocumentPageReference", null, null)]
		[LinkProperty(nameof(DocumentExportDocumentPageReferenceLinks))]
		public virtual ICollection<IDocumentExportDocumentPageReference> DocumentExportDocumentPageReferences
		{
			get => documentExportDocumentPageReferences;
			set => ChangeProperty(ref documentExportDocumentPageReferences, value, nameof(DocumentExportDocumentPageReferences));
		}

		/// <summary>
		///   <para>Gets or sets the document export document page reference links</para>
		/// </summary>
		/// <value>
		///   <para>The links to the document export document page references.</para>
		/// </value>
		[SourceProperty(nameof(DocumentExportDocumentPageReferences))]
		public virtual Links DocumentExportDocumentPageReferenceLinks { get; set; }

		/// <summary>
		///   <para>Gets or sets the document export header value of the Document export document references</para>
		/// </summary>
		/// <value>
		///   <para>Document export header value of the Document export document references.</para>
		/// </value>
		[Display(ResourceType = typeof(Strings), Name = nameof(Strings.resourceE19B865ED6B3DF904D29AAF6BE465FE604D035424561AB5BF39609B2165FDAE7), ShortName = nameof(Strings.resourceE19B865ED6B3DF904D29AAF6BE465FE604D035424561AB5BF39609B2165FDAE7), Description = nameof(Strings.resourceE19B865ED6B3DF904D29AAF6BE465FE604D035424561AB5BF39609B2165FDAE7), Prompt = nameof(Strings.resourceE19B865ED6B3DF904D29AAF6BE465FE604D035424561AB5BF39609B2165FDAE7), GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1))]
		[In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resourceE19B865ED6B3DF904D29AAF6BE465FE604D035424561AB5BF39609B2165FDAE7))]
		[In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resourceE19B865ED6B3DF904D29AAF6BE465FE604D035424561AB5BF39609B2165FDAE7))]
		[In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resourceE19B865ED6B3DF904D29AAF6BE465FE604D035424561AB5BF39609B2165FDAE7))]
		[In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resourceE19B865ED6B3DF904D29AAF6BE465FE604D035424561AB5BF39609B2165FDAE7))]
		[In8UIVisible]
		[Browsable(false)]
		[Relationship(RelationshipTypeObject1 = RelationshipType.ForeignKey, RelationshipTypeObject2 = RelationshipType.PrimaryKey, RelationshipTypesLocked = false)]
		[Association("DocumentExportDocumentReference", null, null, IsForeignKey = true)]
		[LinkProperty(nameof(DocumentExportHeaderLink))]
		public virtual IDocumentExportHeader DocumentExportHeader
		{
			get => documentExportHeader;
			set => ChangeProperty(ref documentExportHeader, value, nameof(DocumentExportHeader));
		}

		/// <summary>
		///   <para>Gets or sets the document export header link</para>
		/// </summary>
		/// <value>
		///   <para>The link to the document export header.</para>
		/// </value>
		[SourceProperty(nameof(DocumentExportHeader))]
		public virtual Link DocumentExportHeaderLink { get; set; }

		/// <summary>
		///   <para>Creates a view model with defaults</para>
		/// </summary>
		/// <returns>
		///   <para>A new view model with its defaults set.</para>
		/// </returns>
		public static DocumentExportDocumentReferenceViewModel CreateWithDefaults()
		{
			DocumentExportDocumentReferenceViewModel defaultViewModel = new DocumentExportDocumentReferenceViewModel();

			try
			{
				defaultViewModel.IsLoading = true;
				defaultViewModel.SetDefaults();

				return defaultViewModel;
			}
			finally
			{
				defaultViewModel.IsLoading = false;
			}
		}

		/// <summary>
		///   <para>Sets the defaults</para>
		/// </summary>
		public override void SetDefaults()
		{
			base.SetDefaults();

			DocumentExportDocumentPageReferences = new ObservableCollection<IDocumentExportDocumentPageReference>();
		}

		/// <summary>
		///   <para>This method is invoked when a property has changed. Override this method to add custom notification handling.</para>
		/// </summary>
		/// <param name="propertyName">
		///   <para>Name of the property.</para>
		/// </param>
		/// <remarks>
		///   <para>
		///     This function is used when notifying the ViewModel
		///     that a property that has changed
		///     including notifying other objects that rely on the state
		///     of the object.
		///   </para>
		/// </remarks>
		protected override void OnPropertyChanged(string propertyName)
		{
			base.OnPropertyChanged(propertyName);

			switch (propertyName)
			{

				case nameof(DocumentBase):
					if (DocumentBase is INotifyPropertyChanged notifyDocumentBase)
					{
						PropertyChangedEventManager.AddHandler(notifyDocumentBase, DocumentBaseFirstPageItemKeyValuePropertyChangedEventHandler, nameof(IDocumentBase.FirstPageItemKeyValue));
					}

					RaisePropertyChanged(nameof(DetailDescription));
					break;

				case nameof(FirstPageItemKeyValue):
					RaisePropertyChanged(nameof(DisplayDescription));
					break;
			}
		}

		/// <summary>
		///   <para>This method is invoked before a property changes.</para>
		/// </summary>
		/// <param name="propertyName">
		///   <para>The name of the property that is changing.</para>
		/// </param>
		/// <returns>
		///   <para><c>true</c> if the change is cancelled; otherwise, <c>false</c>.</para>
		/// </returns>
		protected override bool OnPropertyChanging(string propertyName)
		{
			if (!base.OnPropertyChanging(propertyName))
			{
				switch (propertyName)
				{
					case nameof(DocumentBase):
						if (DocumentBase is INotifyPropertyChanged notifyDocumentBase)
						{
							PropertyChangedEventManager.RemoveHandler(notifyDocumentBase, DocumentBaseFirstPageItemKeyValuePropertyChangedEventHandler, nameof(IDocumentBase.FirstPageItemKeyValue));
						}

						break;
				}

				return false;
			}

			return true;
		}

		/// <summary>
		///   <para>Document base first page item key value property changed event handler.</para>
		/// </summary>
		/// <param name="sender">
		///   <para>The sender.</para>
		/// </param>
		/// <param name="e">
		///   <para>The <see cref="PropertyChangedEventArgs" /> instance containing the event data.</para>
		/// </param>
		private void DocumentBaseFirstPageItemKeyValuePropertyChangedEventHandler(object sender, PropertyChangedEventArgs e)
		{
			RaisePropertyChanged(nameof(DetailDescription));
		}
	}
}
