/*
 * Generates the data validation report from the fetchers the ValidationDataFetcherFactory creates,
 * writing it through a TextFileLoggerService to an AMTEMP1 folder under the temp path. It then
 * checks that the report file exists and opens it with the default application. A Succeeded or
 * Failed line is appended for each of three checks: the process start, the file opening within the
 * timeout, and the process exit after it is stopped.
 */
using AssetManager.Factories;
using TelreRo.Common.Services;
using TelreRo.Common.Services.IntegrationTestService;
using TelreRo.Common.Services.IntegrationTests;
using System.Collections.Generic;
using System.IO;
using System;

namespace AssetManager.Models.IntegrationTests
{
	public class ValidationReportGeneratorTest(string name) : BaseIntegrationTest(name)
    {
		public override void RunTest()
		{
			try
			{
                ValidationDataFetcherFactory factory = new ValidationDataFetcherFactory();
				string reportPath = Path.Combine(Path.GetTempPath(), @"AMTEMP1\datavalidationlog.rtf");
				IEnumerable<IDataFetcher> dataFetchers = factory.CreateDataFetchers();
				ValidationReporterService service = new ValidationReporterService(new TextFileLoggerService(new FileSystem(), reportPath));
				service.GenerateValidationReport(dataFetchers);

				// The using block disposes the opener even when an exception leaves the block
				// early.
				using (FileOpenerService fileOpenerService = new FileOpenerService())
				{
					if (!File.Exists(reportPath))
					{
						// This exception is caught below, so a missing report yields one Failed
						// line with this message and no open steps run.
						throw new FileNotFoundException($"Could not find file: {reportPath}");
					}

					fileOpenerService.OpenFileWithDefaultApp(reportPath, string.Empty, false, true);

					// Checked right after launch, where a process that has already exited is
					// reported as a failure.
					if (fileOpenerService.HasExited)
					{
						DisplayResult += "Failed: The File Open Process exited early." + Environment.NewLine;
					}
					else
					{
						DisplayResult += "Succeeded: The File Open Process has started." + Environment.NewLine;
					}

					if (fileOpenerService.HasFileOpened(5000))
					{
						DisplayResult += "Succeeded: The Validation Report file opened within the specified timeout." + Environment.NewLine;
					}
					else
					{
						DisplayResult += "Failed: The Validation Report file did not open within the specified timeout." + Environment.NewLine;
					}

					// A viewer that is still running is killed and awaited, so the final check can
					// report whether it has exited.
					if (!fileOpenerService.HasExited)
					{
						fileOpenerService.Kill();
						fileOpenerService.WaitForExit();
					}

					if (fileOpenerService.HasExited)
					{
						DisplayResult += "Succeeded: The File Open Process exited." + Environment.NewLine;
					}
					else
					{
						DisplayResult += "Failed: The File Open Process did not exit." + Environment.NewLine;
					}
				}
			}
			catch (Exception ex)
			{
				DisplayResult += "Failed: " + ex.Message;
			}
			
		}
	}
}
