namespace ObtaTia.FileAuditLibrary.DocumentForms
{
	/// <summary>
	/// A value recently typed in a filter combo box, with how often it was used. Saved and read back
	/// as its text (XmlSection.WriteObjectList / ReadStringList).
	/// </summary>
	public class StatValue
	{
		public StatValue(string value)
		{
			Value = value;
			Count = 1;
		}

		public string Value { get; }

		public int Count { get; private set; }

		public void Inc()
		{
			Count++;
		}

		public override string ToString()
		{
			return Value;
		}
	}
}
