using System;

namespace SolreTro.Documents
{
    /// <summary>
    /// Document Export Output type defentitions that interact with respective enums, 
    /// providing the string representation of the programmatic id enum values
    /// Reference to take a standard programmatic id and convert it in to an enum value
    /// </summary>
    public static class ProgrammaticIds
    {
        /// <summary>
        /// Document Export Destination defentitions that interact with respective enums, 
        /// providing the string representation of the programmatic id enum values
        /// </summary>
        public static class DocumentExportMethod
        {

            /// <summary>
            /// Programmatic Id reference for External Hard Drive (HardDrive) programmatic id
            /// </summary>
            public const String HardDriveProgrammaticId = "HardDrive";

            /// <summary>
            /// Programmatic Id reference for Print (Print) programmatic id
            /// </summary>
            public const String PrintProgrammaticId = "Print";

            /// <summary>
            /// Programmatic Id reference for Server Folder (ServerFolder) programmatic id
            /// </summary>
            public const String ServerFolderProgrammaticId = "ServerFolder";

            /// <summary>
            /// Programmatic Id reference for Email (Email) programmatic id
            /// </summary>
            public const String EmailProgrammaticId = "Email";

            /// <summary>
            /// Programmatic Id reference for DVD (DVD) programmatic id
            /// </summary>
            public const String DVDProgrammaticId = "DVD";

            /// <summary>
            /// Programmatic Id reference for CD (CD) programmatic id
            /// </summary>
            public const String CDProgrammaticId = "CD";

            /// <summary>
            /// Programmatic Id reference for Local File (LocalFile) programmatic id
            /// </summary>
            public const String LocalFileProgrammaticId = "LocalFile";

            /// <summary>
            /// Programmatic Id reference for USB Drive (UsbDrive) programmatic id
            /// </summary>
            public const String UsbDriveProgrammaticId = "UsbDrive";
        }

        /// <summary>
        /// Document Export Output Type defentitions that interact with respective enums, 
        /// providing the string representation of the programmatic id enum values
        /// </summary>
        public static class DocumentExportOutputType
        {
            /// <summary>
            /// Programmatic id reference for the image (Image) output value
            /// </summary>
            public const String ImageProgrammaticId = "Image";

            /// <summary>
            /// Programmatic id reference for the pdf (Pdf) output value
            /// </summary>
            public const String PdfProgrammaticId = "Pdf";

            /// <summary>
            /// Programmatic id for the printed file (Printed) output value
            /// </summary>
            public const String PrintedProgrammaticId = "Printed";

        }


    }
}
