/*
 * Sends a report to PDF or to a printer, choosing the route from AppEnvironment.LanguageCode. One
 * lookup value exports a PDF under ConfigPath and opens it. A second prints to the default
 * printer. Any other value is used as the printer name. Each route catches every exception and
 * shows a dialog whose first text identifies the route.
 */
using System.Drawing.Printing;
using System.IO;
using PerpetuumSoft.Reporting.Components;
using PerpetuumSoft.Reporting.Export;
using PerpetuumSoft.Reporting.Export.Pdf;

public sealed class ReportPrinter
{
	public static void PrintReport(IReportSource source)
	{
		if (AppEnvironment.LanguageCode == StringLookup.Get(-1937047197))
		{
			try
			{
				// Any earlier file is deleted first. If the delete throws, the export is skipped
				// and the error dialog appears.
				if (File.Exists(AppEnvironment.ConfigPath + StringLookup.Get(-1937047395)))
				{
					File.Delete(AppEnvironment.ConfigPath + StringLookup.Get(-1937047395));
				}
				PdfExportFilter exportFilter = new PdfExportFilter
				{
					OpenAfter = true,
					AllowPrinting = true
				};
				exportFilter.Export(source.RenderDocument(), AppEnvironment.ConfigPath + StringLookup.Get(-1937047395), false);
				return;
			}
			catch
			{
				DialogHelper2.ShowThreeFieldDialog(StringLookup.Get(-1937047417), StringLookup.Get(-1937047392), StringLookup.Get(-1937002819));
				return;
			}
		}
		if (AppEnvironment.LanguageCode == StringLookup.Get(-1937006354))
		{
			try
			{
				new ReportPrintDocument
				{
					// A new PrinterSettings targets the system default printer.
					PrinterSettings = new PrinterSettings(),
					Source = source
				}.Print();
				return;
			}
			catch
			{
				DialogHelper2.ShowThreeFieldDialog(StringLookup.Get(-1937047341), StringLookup.Get(-1937047392), StringLookup.Get(-1937002819));
				return;
			}
		}
		try
		{
			ReportPrintDocument printDocument = new ReportPrintDocument();
			printDocument.PrinterSettings = new PrinterSettings();
			// In this route the language code itself is taken as the printer name. An unknown name
			// makes Print throw, which lands in the catch below.
			printDocument.PrinterSettings.PrinterName = AppEnvironment.LanguageCode;
			printDocument.Source = source;
			printDocument.Print();
		}
		catch
		{
			DialogHelper2.ShowThreeFieldDialog(StringLookup.Get(-1937047315), StringLookup.Get(-1937047392), StringLookup.Get(-1937002819));
		}
	}
}
