namespace ObtaTia.FileAuditAPI.Logic
{
	/// <summary>
	/// The names a DisplaySettingAttribute gives an option: "Show" options appear in the advanced
	/// settings, "Beta" ones only where beta options are asked for.
	/// </summary>
	public static class DisplaySettingCategoriesEnum
	{
		public const string Show = "Show";
		public const string Beta = "Beta";
	}
}
