namespace SolreTro.Documents
{
    using System.CodeDom.Compiler;
    
    
    /// <summary>
    /// The formats of digital files can be viewed by the system
    /// </summary>
    [GeneratedCodeAttribute("ProjectConfigurationGenerator", "3.0.0")]
    public enum ViewableFileType
    {
        /// <summary>
        /// Not Defined
        /// </summary>
        NotDefined = 0,
        
        /// <summary>
        /// Unknown
        /// </summary>
        Unknown = 1,
        
        /// <summary>
        /// Audio
        /// </summary>
        Audio = 2,
        
        /// <summary>
        /// Image
        /// </summary>
        Image = 3,
        
        /// <summary>
        /// Pdf
        /// </summary>
        Pdf = 4,
        
        /// <summary>
        /// Video
        /// </summary>
        Video = 5,
        
        /// <summary>
        /// Word
        /// </summary>
        Word = 6,
        
        /// <summary>
        /// Excel
        /// </summary>
        Excel = 7,
        
        /// <summary>
        /// PowerPoint
        /// </summary>
        PowerPoint = 8,
        
        /// <summary>
        /// Text
        /// </summary>
        Text = 9,
    }
}
