using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Globalization;
using System.Resources;

namespace SolreTro.Documents.Pdf.Properties;

[GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
[DebuggerNonUserCode]
public class Resources
{
    private static ResourceManager resourceMan;
    private static CultureInfo resourceCulture;

    internal Resources()
    {
    }

    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public static ResourceManager ResourceManager
    {
        get
        {
            if (resourceMan == null)
            {
                resourceMan = new ResourceManager("SolreTro.Documents.Pdf.Properties.Resources", typeof(Resources).Assembly);
            }

            return resourceMan;
        }
    }

    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public static CultureInfo Culture
    {
        get => resourceCulture;
        set => resourceCulture = value;
    }

    public static string AccountAddressText => ResourceManager.GetString("AccountAddressText", resourceCulture);
    public static string AccountNumberText => ResourceManager.GetString("AccountNumberText", resourceCulture);
    public static string AccountOwnerNameText => ResourceManager.GetString("AccountOwnerNameText", resourceCulture);
    public static string AllText => ResourceManager.GetString("AllText", resourceCulture);
    public static string AmountText => ResourceManager.GetString("AmountText", resourceCulture);
    public static string BankStatementItemsText => ResourceManager.GetString("BankStatementItemsText", resourceCulture);
    public static string BankStatementText => ResourceManager.GetString("BankStatementText", resourceCulture);
    public static string BeginningBalanceText => ResourceManager.GetString("BeginningBalanceText", resourceCulture);
    public static string BeginningDateText => ResourceManager.GetString("BeginningDateText", resourceCulture);
    public static string CharactersText => ResourceManager.GetString("CharactersText", resourceCulture);
    public static string ChargesText => ResourceManager.GetString("ChargesText", resourceCulture);
    public static string ChargeTotalText => ResourceManager.GetString("ChargeTotalText", resourceCulture);
    public static string CheckNumberText => ResourceManager.GetString("CheckNumberText", resourceCulture);
    public static string CheckText => ResourceManager.GetString("CheckText", resourceCulture);
    public static string ClearedDateNotSequential => ResourceManager.GetString("ClearedDateNotSequential", resourceCulture);
    public static string ClearedDateNotWithinStatementText => ResourceManager.GetString("ClearedDateNotWithinStatementText", resourceCulture);
    public static string ClearedDateText => ResourceManager.GetString("ClearedDateText", resourceCulture);
    public static string CreditCardText => ResourceManager.GetString("CreditCardText", resourceCulture);
    public static string DepositAmountText => ResourceManager.GetString("DepositAmountText", resourceCulture);
    public static string DepositItemText => ResourceManager.GetString("DepositItemText", resourceCulture);
    public static string DepositsText => ResourceManager.GetString("DepositsText", resourceCulture);
    public static string DepositText => ResourceManager.GetString("DepositText", resourceCulture);
    public static string DepositTotalText => ResourceManager.GetString("DepositTotalText", resourceCulture);
    public static string DescriptionText => ResourceManager.GetString("DescriptionText", resourceCulture);
    public static string DocumentTypeText => ResourceManager.GetString("DocumentTypeText", resourceCulture);
    public static string DoNotScale => ResourceManager.GetString("DoNotScale", resourceCulture);
    public static string EmbeddedExtractFolderName => ResourceManager.GetString("EmbeddedExtractFolderName", resourceCulture);
    public static string EndingBalanceText => ResourceManager.GetString("EndingBalanceText", resourceCulture);
    public static string EndingDateText => ResourceManager.GetString("EndingDateText", resourceCulture);
    public static string FailedToLoadPagesText => ResourceManager.GetString("FailedToLoadPagesText", resourceCulture);
    public static string IgnoreText => ResourceManager.GetString("IgnoreText", resourceCulture);
    public static string ItemDescriptionText => ResourceManager.GetString("ItemDescriptionText", resourceCulture);
    public static string LeftText => ResourceManager.GetString("LeftText", resourceCulture);
    public static string LegalText => ResourceManager.GetString("LegalText", resourceCulture);
    public static string LetterText => ResourceManager.GetString("LetterText", resourceCulture);
    public static string LinesText => ResourceManager.GetString("LinesText", resourceCulture);
    public static string LocationCityText => ResourceManager.GetString("LocationCityText", resourceCulture);
    public static string LocationStateText => ResourceManager.GetString("LocationStateText", resourceCulture);
    public static string MultiPageProcessMessage => ResourceManager.GetString("MultiPageProcessMessage", resourceCulture);
    public static string NoneText => ResourceManager.GetString("NoneText", resourceCulture);
    public static string NotDefined => ResourceManager.GetString("NotDefined", resourceCulture);
    public static string NoTextIdentified => ResourceManager.GetString("NoTextIdentified", resourceCulture);
    public static string NoValidAmountText => ResourceManager.GetString("NoValidAmountText", resourceCulture);
    public static string NoValidClearedDateText => ResourceManager.GetString("NoValidClearedDateText", resourceCulture);
    public static string PaymentsText => ResourceManager.GetString("PaymentsText", resourceCulture);
    public static string PaymentTotalText => ResourceManager.GetString("PaymentTotalText", resourceCulture);
    public static string PdfDocumentDetailSummaryText => ResourceManager.GetString("PdfDocumentDetailSummaryText", resourceCulture);
    public static string ReconcileBankStatementText => ResourceManager.GetString("ReconcileBankStatementText", resourceCulture);
    public static string RegexDatemmddyy => ResourceManager.GetString("RegexDatemmddyy", resourceCulture);
    public static string RegexFullDate => ResourceManager.GetString("RegexFullDate", resourceCulture);
    public static string RightText => ResourceManager.GetString("RightText", resourceCulture);
    public static string SkipText => ResourceManager.GetString("SkipText", resourceCulture);
    public static string TextWithNoSpacesText => ResourceManager.GetString("TextWithNoSpacesText", resourceCulture);
    public static string TextWithSpacesText => ResourceManager.GetString("TextWithSpacesText", resourceCulture);
    public static string TransactionDateText => ResourceManager.GetString("TransactionDateText", resourceCulture);
    public static string TypeText => ResourceManager.GetString("TypeText", resourceCulture);
    public static string UndefinedText => ResourceManager.GetString("UndefinedText", resourceCulture);
    public static string WithdrawalAmountText => ResourceManager.GetString("WithdrawalAmountText", resourceCulture);
    public static string WithdrawalItemText => ResourceManager.GetString("WithdrawalItemText", resourceCulture);
    public static string WithdrawalsText => ResourceManager.GetString("WithdrawalsText", resourceCulture);
    public static string WithdrawalTotalText => ResourceManager.GetString("WithdrawalTotalText", resourceCulture);
    public static string GlobalSearchResultDisplayFormat => ResourceManager.GetString("GlobalSearchResultDisplayFormat", resourceCulture);
    public static string WordsCountText => ResourceManager.GetString("WordsCountText", resourceCulture);
    public static string WordsText => ResourceManager.GetString("WordsText", resourceCulture);
}
