/*
 * Declares what a main form exposes to file-audit code: the service connection and its state, a
 * callback object, license checking, flags for changed settings and tile notifications, and
 * display updates.
 */
using ObtaTia.FileAuditAPI;
using System.Windows.Forms;

namespace ObtaTia.FileAuditLibrary.DocumentForms
{
    public interface IFileAuditMainForm
    {
		void Disconnect();
		void OnDisconnected();
		FileAuditCallBack FileAuditCallBack { get; }
		IFileAudit FileAudit { get; set; }
		bool IsConnected { get; }
		void CheckLicense();
		bool ChangedSettingsConfig { get; set; }
		bool ChangedTileNotification { get; set; }
		bool AddRecommendationInTileNotification { get; set; }
		bool IsChannelOpen();
		/// <summary>
		/// With no arguments the call is non-silent, passes port -1 and sets remoteService to
		/// false.
		/// </summary>
		bool OnConnectedService(bool silent = false, int port = -1, bool remoteService = false);
		void DisplayServicePopup();
		void UpdateHubTileFavoriteReport();
		void ReleaseExitingData();

	}
}
