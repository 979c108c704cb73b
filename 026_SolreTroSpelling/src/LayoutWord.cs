/*
 * Carries one token of text together with its character offset and flags describing its content,
 * such as digits, letters, uppercase-only, right-to-left and decimal form; nothing here computes
 * the flags, the caller supplies them.
 */
namespace SolreTro.Spelling
{
    public struct LayoutWord
    {
        public string Word;
        public int IndexInText;
        public bool ContainsDigits;
        public bool OnlyUpperLetters;
        public bool IsRtl;
        public bool IsDecimal;
        public bool IsSingleSymbol;
        public bool ContainsLetters;

        /// <summary>
        /// Shorter form for ordinary tokens: it forwards to the full constructor with
        /// IsSingleSymbol false.
        /// </summary>
        public LayoutWord(string word, int indexInText, bool containsDigits, bool containsLetters, bool onlyUpperLetters, bool isDecimal, bool isRtl) 
            : this(word, indexInText, containsDigits, containsLetters, onlyUpperLetters, isDecimal, isRtl, false)
        {

        }

        public LayoutWord(string word, int indexInText, bool containsDigits, bool containsLetters, bool onlyUpperLetters, bool isDecimal, bool isRtl, bool isSingleSymbol)
        {
            Word = word;
            IndexInText = indexInText;
            ContainsDigits = containsDigits;
            ContainsLetters = containsLetters;
            OnlyUpperLetters = onlyUpperLetters;
            IsRtl = isRtl;
            IsDecimal = isDecimal;
            IsSingleSymbol = isSingleSymbol;
        }
    }
}
