/*
 * Lets a hidden-display attribute hold resource keys instead of fixed text. The stored display
 * name and description are looked up through the Resources class on each read, so the current UI
 * culture picks the text. Setters store keys, and the static constructor creates the single shared
 * ResourceManager.
 */
using System.Data;
using System.Resources;

using ObtaTia.DocumentLibrary;
using ObtaTia.DocumentLibrary.DocumentConfigurations;
using ObtaTia.DocumentConfigurations.Properties;

namespace ObtaTia.DocumentConfigurations
{
	internal class SrHiddenDisplayAttribute : HiddenDisplayAttribute
	{
		private static ResourceManager s_ResourceManager;
		public SrHiddenDisplayAttribute(string displayName, string path, int sortIndex, string description)
			: base(displayName, path, sortIndex, description) { }
		public SrHiddenDisplayAttribute(string displayName) : base(displayName) {}
		public override string DisplayName { get { return s_ResourceManager.GetString(base.DisplayName); } set { base.DisplayName = value; } }
		public override string Description { get { return s_ResourceManager.GetString(base.Description); } set { base.Description = value; } }
		static SrHiddenDisplayAttribute() { SrHiddenDisplayAttribute.s_ResourceManager = new ResourceManager(typeof(Resources)); }
	}
}
