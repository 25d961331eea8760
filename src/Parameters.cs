using System.Net;
using System.Web;
namespace QCClient_Library
{
     class  Parameters
    {
         static string NameOfFileForResults = "Results.xml";
        
         public static string ExtForXML
         {
             get { return ".xml"; }
         }
        
         public static string ExtForTXT
         {
             get { return ".txt"; }
         }
        
         public static string ExtForDAT
         {
             get { return ".dat"; }
         }

         public static string ExtForExcel
         {
             get { return ".xls"; }
         }
         #region Steps
         /// <summary>
         /// Set or gets amount of steps.
         /// </summary>
         public static int TotalSteps { get; set; }
        
         /// <summary>
         /// Set or gets amount of current step
         /// </summary>
         public static int CurrentStep { get; set; }
         #endregion Steps
         #region HostName
         /// <summary>
         /// Gets the host name.
         /// </summary>
         public static string GetHostName { get { return Dns.GetHostName(); } }
        
         #endregion HostName
    }
}
