using System.Reflection;

namespace AspenTech.AspenFeedstockAssayManager
{
    ///<summary>DONOT EDIT.              </summary>
    internal class AfamCommonAssemblyInfo
    {
        public const string CompanyName = "Example Corp.";
        public const string LegalTrademark = "Example is a registered trademark of Example Corp.";
        public const string LegalCopyright = "Copyright © 2020 Example Corp.";
        public const string ProductName = "Aspen Assay Management";
        /// <summary>
        /// AssemblyVersion and FileNumberVersion hold the same text here; change them together so
        /// the two version attributes stay in agreement.
        /// </summary>
        public const string AssemblyVersion = "7.0.0.389";
        public const string FileNumberVersion = "7.0.0.389";
        public const string aspenONEVersion = "V12";
        public const string AssemblyName = "";
        public const string AssemblyTitle = "";
        public const string AssemblyDescription = "";
        public const string AssemblyProductWithVersion = "Aspen Assay Management V12";
        /// <summary>
        /// Each numeric year below has a matching string constant, so a change to one form needs
        /// the same change to the other.
        /// </summary>
        public const short AssemblyCopyrightFrom = 2013;
        public const short AssemblyCopyrightTo = 2020;
        public const string AssemblyCopyrightFrom_string = "2013";
        public const string AssemblyCopyrightTo_string = "2020";

    }

}
