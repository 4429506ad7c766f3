/*
 * Validates custom settings, stops the server with a time limit, and checks the licence for
 * FileAudit. ValidateConfiguration copies the first "CustomHeader" custom setting into
 * AntivirusHTTPHeaderForCustomSetting. TryStopAsync runs Server.StopAsync on the default scheduler
 * and waits up to 15 seconds for it. CheckLicenceAsync sends MSP keys to DoLicenceCheck, which
 * uses the licence client, and checks other keys locally along with their limits. Both licence
 * paths update IsLicenseOk and _lastLicenceCheck.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Cloud.Audit.Client.Interfaces;
using ObtaTia.Base.TaskScheduler;
using ObtaTia.DocumentConfigurations.ConfigurationSections;
using ObtaTia.DocumentLibrary.DocumentConfigurations;
using ObtaTia.FileAuditAPI.Properties;
using ObtaTia.FileAuditAPI.Web.Msp;

namespace ObtaTia.FileAuditAPI
{
	// ReSharper disable RedundantExtendsListEntry
	public partial class FileAudit : ConfigurationBase, IFileAudit, IAccounts, IScheduler, IFileAuditSerializer, ISimpleLogger
	// ReSharper restore RedundantExtendsListEntry
	{
        /// <summary>
        /// Further validation of the configuration (after all default assignments have been made).
        /// </summary>
        public override void ValidateConfiguration()
        {
            // Base validation runs first, so defaults are in place before custom settings are
            // read.
            base.ValidateConfiguration();

            if (CustomSettings == null) return;

            var antivirus = CustomSettings.ToList().Where(f => f.Key == "CustomHeader").ToList();
            // Only the first "CustomHeader" entry counts. The flag is cleared even when that
            // entry's value is null, so a null first entry makes later duplicates count for
            // nothing.
            var isAntivirusSetting = true;
            foreach (var antivirusSetting in antivirus)
            {
                if (isAntivirusSetting)
                {
                    if (antivirusSetting.Value != null)
                        AntivirusHTTPHeaderForCustomSetting = antivirusSetting.Value.ToString().Trim();
                    isAntivirusSetting = false;
                }
            }
        }

		/// <summary>
		/// Tries to stop.
		/// </summary>
		private async Task TryStopAsync()
		{
			// Make sure the service doesn't get stopped indefinitely while we're trying to save temp files, analyses, etc.
			Exception ex = null;
			using (ManualResetEventSlim waitHandle = new ManualResetEventSlim())
			{
				async Task DoStop()
				{
					try
					{
						await Server.StopAsync().ConfigureAwait(false);
					}
					catch (Exception exception)
					{
						ex = exception;
					}
					finally
					{
						waitHandle.Set();
					}
				}

				// StartNew with a Func<Task> returns a Task<Task>, and awaiting that resumes as
				// soon as DoStop reaches its first await. The wait handle is therefore what
				// actually waits for StopAsync to finish.
				await Task.Factory.StartNew(DoStop, CancellationToken.None, TaskCreationOptions.DenyChildAttach | TaskCreationOptions.HideScheduler, System.Threading.Tasks.TaskScheduler.Default);

				// A timeout is thrown before any captured stop exception is checked.
				if (!waitHandle.Wait(15000)) throw new TimeoutException("File Audit services failed to stop within the given time-out. Saving and shutdown operations may have not completed.");
				if (ex != null) throw ex;
			}

			// Reached only when the stop finished within the limit and without an exception.
			Monitor.InvokeStopped();
		}

		private Task<NativeLibrary.LicenseInformation> ScheduleLicenceCheck(string licenseKey)
		{
			async Task<NativeLibrary.LicenseInformation> DoLicence()
			{
				using (CancellationTokenSource source = new CancellationTokenSource(TimeSpan.FromSeconds(30)))
				{
					await _licenseClient.ActivateLicenseKeyAsync(licenseKey, source.Token).ConfigureAwait(false);
					return await _licenseClient.GetLicenceInformationAsync(15000).ConfigureAwait(false);
				}
			}

			// Unwrap flattens the Task<Task<LicenseInformation>> into a single task that completes
			// with the licence information.
			return Task.Factory.StartNew(DoLicence, CancellationToken.None, TaskCreationOptions.DenyChildAttach | TaskCreationOptions.HideScheduler, System.Threading.Tasks.TaskScheduler.Default).Unwrap();
		}

		private async Task CheckLicenceAsync()
		{
			string licenseKey = FileAuditLicense.GetLicenseKey();
			// MSP keys return early and skip the local key check and the limit check.
			if (MspManager.IsMspLicenseKey(licenseKey))
			{
				await DoLicenceCheck(licenseKey).ConfigureAwait(false);
				return;
			}

			bool licenseOk = FileAuditLicense.CheckLicenseKey();
			// While _lastLicenceCheck is still DateTime.MinValue no check has been recorded yet,
			// so the "fixed" event is not logged on the first check.
			if (licenseOk && !IsLicenseOk && _lastLicenceCheck != DateTime.MinValue)
			{
				InsertServiceEvent(ServiceEventLevel.Information, ServiceEventId.License, Resources.LicenseProblemFixed, null);
			}
			else if (!licenseOk && IsLicenseOk)
			{
				InsertServiceEvent(ServiceEventLevel.Error, ServiceEventId.License, Resources.LicenseProblem, null);
			}

			if (licenseOk)
			{
				// A key that passes but exceeds its limits becomes not OK without any event being
				// logged here.
				licenseOk = CheckLicenseLimits();
			}

			IsLicenseOk = licenseOk;
			_lastLicenceCheck = DateTime.Now;
		}

		private async Task<bool> DoLicenceCheck(string licenseKey)
		{
			InitializeLicenseClient();
			IsLicenseOk = await _licenseClient.CheckLicenseKeyAsync(licenseKey, _lastLicenceCheck == DateTime.MinValue).ConfigureAwait(false);
			UpdateLicenseMessage();
			UpdateLicenseState();

			await _licenseClient.SendClientDataAsync(licenseKey).ConfigureAwait(false);

			// If SendClientDataAsync throws, IsLicenseOk has already changed but the timestamp has
			// not.
			_lastLicenceCheck = DateTime.Now;
			FileAuditLicense.LicenseInformation = _licenseClient.GetLicenceInformation(15000);

			return IsLicenseOk;
		}
	}
}
