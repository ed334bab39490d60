// Stand-in for the remote application server: ReportService (ReportLibrary) and PrintService (PrintLib).
// Reports are made from the templates in <folder>/Report/: the destination file gets the template's text and a
// line per main ID. A print job is written to <folder>/Print/ as the file that would go to the printer.
using System;
using System.IO;
using System.Text;
using BranoMex.SDK;
using BranoMex.SDK.Server;
using BranoMex.SDK.Server.ClassFactories;
using EvlaRa;

namespace EvlaRaServer
{
  [StandardClassFactory]
  [Service(Name = "ReportService", InvokerClass = typeof(ReportService_Invoker), ActivatorClass = typeof(ReportService_Activator))]
  public class ReportService : Service, IReportService
  {
    /// <summary>The number of main IDs reported; 0 when the template is missing or nothing was asked for.</summary>
    public int CreateReport(string MainIDs, string ATemplateName, string ADestFileName)
    {
      string lTemplate = EvlaRaServerHost.Current.PathOf("Report", ATemplateName);
      string[] lIDs = (MainIDs ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
      if (!File.Exists(lTemplate) || lIDs.Length == 0 || String.IsNullOrEmpty(ADestFileName))
        return 0;
      StringBuilder lReport = new StringBuilder(File.ReadAllText(lTemplate));
      foreach (string lID in lIDs)
        lReport.Append(lID.Trim()).Append("\r\n");
      string lDest = Path.GetFullPath(ADestFileName.Replace('\\', Path.DirectorySeparatorChar));
      Directory.CreateDirectory(Path.GetDirectoryName(lDest));
      File.WriteAllText(lDest, lReport.ToString(), Encoding.UTF8);
      return lIDs.Length;
    }
  }

  [Activator]
  public class ReportService_Activator : ServiceActivator
  {
    public override IROService CreateInstance()
    {
      return new ReportService();
    }
  }

  [Invoker]
  public class ReportService_Invoker : Invoker
  {
    public static void Invoke_CreateReport(IROService __Instance, IMessage __Message, IServerChannelInfo __ServerChannelInfo, out ResponseOptions __oResponseOptions)
    {
      string MainIDs = __Message.ReadWideString("MainIDs");
      string ATemplateName = __Message.ReadWideString("ATemplateName");
      string ADestFileName = __Message.ReadWideString("ADestFileName");
      int lResult = ((IReportService)__Instance).CreateReport(MainIDs, ATemplateName, ADestFileName);
      __Message.InitializeResponseMessage(__ServerChannelInfo, "ReportLibrary", "ReportService", "CreateReportResponse");
      __Message.WriteInt32("Result", lResult);
      __Message.FinalizeMessage();
      __oResponseOptions = ResponseOptions.roDefault;
    }
  }

  [StandardClassFactory]
  [Service(Name = "PrintService", InvokerClass = typeof(PrintService_Invoker), ActivatorClass = typeof(PrintService_Activator))]
  public class PrintService : Service, IPrintService
  {
    public bool DoPrint(PrintStruct PrintParams, out string PrintFile)
    {
      PrintFile = "";
      if (PrintParams == null || String.IsNullOrEmpty(PrintParams.IDs))
        return false;
      PrintFile = EvlaRaServerHost.Current.PathOf("Print", String.Format("{0}_{1}_{2}_{3}.txt",
        PrintParams.OpCode, PrintParams.CatalogID, PrintParams.TemplateID, Guid.NewGuid().ToString("N")));
      Directory.CreateDirectory(Path.GetDirectoryName(PrintFile));
      StringBuilder lJob = new StringBuilder();
      lJob.AppendFormat("Operator\t{0}\r\nCatalog\t{1}\r\nTemplate\t{2}\r\n", PrintParams.OpCode, PrintParams.CatalogID, PrintParams.TemplateID);
      foreach (string lID in PrintParams.IDs.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
        lJob.Append(lID.Trim()).Append("\r\n");
      File.WriteAllText(PrintFile, lJob.ToString(), Encoding.UTF8);
      return true;
    }
  }

  [Activator]
  public class PrintService_Activator : ServiceActivator
  {
    public override IROService CreateInstance()
    {
      return new PrintService();
    }
  }

  [Invoker]
  public class PrintService_Invoker : Invoker
  {
    public static void Invoke_DoPrint(IROService __Instance, IMessage __Message, IServerChannelInfo __ServerChannelInfo, out ResponseOptions __oResponseOptions)
    {
      PrintStruct PrintParams = (PrintStruct)__Message.Read("PrintParams", typeof(PrintStruct), StreamingFormat.Unknown);
      string PrintFile;
      bool lResult = ((IPrintService)__Instance).DoPrint(PrintParams, out PrintFile);
      __Message.InitializeResponseMessage(__ServerChannelInfo, "PrintLib", "PrintService", "DoPrintResponse");
      __Message.WriteBoolean("Result", lResult);
      __Message.WriteWideString("PrintFile", PrintFile);
      __Message.FinalizeMessage();
      __oResponseOptions = ResponseOptions.roDefault;
    }
  }
}
