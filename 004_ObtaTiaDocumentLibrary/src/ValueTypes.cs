/*
 * Holds optional filter values: each one pairs a value with an Enabled flag and turns it into an
 * SQL condition fragment or an RTF description line, giving an empty string when disabled. The
 * flag is persisted through XmlSection and XmlDataHelper. TypeBoolOp adds an operator index and a
 * unit index, which are persisted the same way. The string subclasses route quoted template
 * segments through EncodeStringTemplate before String.Format. Several AddCondition overloads hide,
 * rather than override, the base ones, so which version runs depends on the declared type of the
 * reference.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Xml;

using ObtaTia.DocumentLibrary.DatabaseHelper;


namespace ObtaTia.DocumentLibrary
{
	public class TypeBool<T> : ITypeBool
	{
	    public TypeBool()
	    {
	        Enabled = false;
	    }

	    /// <summary>
	    /// Copies through the interface, so the cast throws when the other object's Value is not a
	    /// T.
	    /// </summary>
	    public TypeBool(ITypeBool otherTypeBool)
	    {
	        Enabled = otherTypeBool.Enabled;
	        Value = (T)otherTypeBool.Value;
	    }

	    /// <summary>
	    /// Reads from the path valueName + "/Enabled", which is the same child element that
	    /// WriteEnabled creates under the valueName node.
	    /// </summary>
	    public void ReadEnabled(XmlSection section, string valueName, bool defaultValue = false)
	    {
	        Enabled = section.ReadBool(valueName + "/Enabled", defaultValue);
	    }

	    public void WriteEnabled(XmlSection section, string valueName)
	    {
	        XmlDataHelper.WriteBool(section.GetCreateNode(valueName), "Enabled", Enabled);
	    }

	    public void WriteEnabled(XmlNode xmlValueNode)
	    {
	        XmlDataHelper.WriteBool(xmlValueNode,  "Enabled", Enabled);
	    }

	    private bool _mEnabled;
	    public bool Enabled
	    {
	        get
	        {
	            return _mEnabled;
	        }
	        set
	        {
	            _mEnabled = value;
	        }
	    }

	    private T _mValue;
	    public T Value
    	{
	        get
	        {
	            return _mValue;
	        }
	        set
	        {
	            _mValue = value;
	        }
        }

		/// <summary>
		/// SQL generation reads InternalValue and descriptions read DisplayValue, so a subclass can
		/// store one string that carries both.
		/// </summary>
		public virtual T InternalValue
		{
			get
			{
				return Value;
			}
		}

		public virtual T DisplayValue
		{
			get
			{
				return Value;
			}
		}

		/// <summary>
		/// The caller's fallback replaces Value whenever the filter is off, even if Value has been
		/// set.
		/// </summary>
		public T GetValue(T disabledtValue)
		{
			if (!Enabled)
			{
				return disabledtValue;
			}

			return Value;
		}

		public override string ToString()
		{
			return string.Format("{0} {1}", Enabled, Value);
		}

        public string AddFieldCondition(string fieldName)
        {
            if (!Enabled)
            {
                return string.Empty;
            }

            // Strings go through SqlGenerator.EncodeString. Other types are formatted with
            // _Convert.NeutralProvider, so a decimal 1.5 gives "Price = 1.5" and not a comma form.
            if ((typeof(T) == typeof(string)))
            {
                return string.Format("{0} = {1}", fieldName, SqlGenerator.EncodeString(InternalValue.ToString(), SqlGenerator.DbImplementation.Other));
            }

			return string.Format(_Convert.NeutralProvider, "{0} = {1}", fieldName, InternalValue);
        }

        public string AddCondition(string template)
        {
            return AddCondition(template, "");
        }

        /// <summary>
        /// In the template, {0} receives the value and {1} receives param. For strings, quoted
        /// parts of the template are encoded first.
        /// </summary>
        public string AddCondition(string template, string param)
        {
            if (Enabled)
            {
                if (typeof(T) == typeof(string))
                {
                    EncodeStringTemplate(ref template);

                    return string.Format(_Convert.NeutralProvider, template, SqlGenerator.EncodeString(Convert.ToString((object)InternalValue), SqlGenerator.DbImplementation.Other), param);
                }

                return string.Format(_Convert.NeutralProvider, template, InternalValue, param);
            }

			return string.Empty;
        }

		public string AddConditionDescription(string valueName)
		{
			return AddConditionDescription(valueName, string.Empty);
		}

        /// <summary>
        /// The default template is an RTF paragraph: {2} is the name, {0} is left empty, {1} is the
        /// display value (used only when value is empty), and {3} is the value text. Backslashes
        /// are doubled so they stay literal in RTF.
        /// </summary>
        public string AddConditionDescription(string valueName, string value)
        {
            return AddConditionDescription(@"\pard\li57\sl276\slmult1\cf2\b\f0\fs20 {2}  \b0{0}\i {1} {3} \i0\par\pard", valueName, value);
        }

        public string AddConditionDescription(string template, string valueName, string value)
        {
            if (Enabled)
            {
                return string.Format(template,
                                    new object[] {
                                        string.Empty,
                                        value == string.Empty ? DisplayValue.ToString().Replace(@"\", @"\\") : string.Empty,
                                        valueName.Replace(@"\", @"\\"),
                                        value.Replace(@"\", @"\\")
                                     });
            }

            return string.Empty;
        }

        protected void EncodeStringTemplate(ref string template)
        {
            EncodeStringTemplate(ref template, "{0}");
        }

        /// <summary>
        /// Turns each quoted segment that holds arg into one encoded literal. For "Name LIKE
        /// '{0}%'" with InternalValue "Smi", the segment "'{0}%'" is formatted to "Smi%", encoded,
        /// and substituted with its braces doubled, so the caller's later String.Format leaves it
        /// alone.
        /// </summary>
        protected void EncodeStringTemplate(ref string template, string arg)
        {
            int pos = -1;
            // Apostrophes are swapped for '|' in a working copy, which lets processed segments
            // (whose encoding may add apostrophes) drop out of the search while positions still
            // match the original template.
            string commandLine = template.Replace("'", "|");
            string parsedLine = string.Empty ;
            bool success = false;

            while (commandLine.IndexOf(@"|") >= 0)
            {
                pos = commandLine.IndexOf(@"|");
                // The +1 makes pos2 an exclusive end, so both Substring calls include the closing
                // quote.
                int pos2 = commandLine.IndexOf(@"|", pos + 1) + 1;

                string arrPlaceHolder = template.Substring(pos, pos2 - pos);
                string pattern = commandLine.Substring(pos, pos2 - pos);

                if (arrPlaceHolder.Contains("{0}") && arg.Equals("{0}"))
                {
                    parsedLine = string.Format(arrPlaceHolder.Replace("'", "") , InternalValue);
                    success = true;
                }

                if (arrPlaceHolder.Contains("{1}") && arg.Equals("{1}"))
                {
                    // For operator templates, the value sits at {1}; it is renumbered to {0} so
                    // that InternalValue fills it.
                    parsedLine = string.Format(arrPlaceHolder.Replace("'", "").Replace("{1}", "{0}"), InternalValue);
                    success = true;
                }

                // Processing stops at the first quoted segment that lacks the chosen placeholder,
                // so any later quoted segments are left untouched.
                if (!success) 
                {
                    break;
                }

                commandLine = commandLine.Replace(pattern, string.Format("{0}", SqlGenerator.EncodeString(parsedLine, SqlGenerator.DbImplementation.Other)));
                template = template.Replace(arrPlaceHolder, string.Format(_Convert.NeutralProvider, "{0}", SqlGenerator.EncodeString(parsedLine, SqlGenerator.DbImplementation.Other)).Replace("{", "{{").Replace("}", "}}"));
                success = false;
            }
        }

		bool ITypeBool.Enabled
		{
			get
			{
				return Enabled;
			}
			set
			{
				Enabled = value;
			}
		}

		/// <summary>
		/// Setting through the interface casts, so a value of another type throws here.
		/// </summary>
		object ITypeBool.Value
		{
			get
			{
				return Value;
			}
			set
			{
				Value = (T)value;
			}
		}
	}

	/// <summary>
	/// Expects values of the form "internal:display". "3:Closed" gives InternalValue "3" and
	/// DisplayValue "Closed". Any string that does not split into exactly two parts, such as
	/// "a:b:c", is used whole for both.
	/// </summary>
	public class TypeBoolInternalValue : TypeBoolString
	{
		public TypeBoolInternalValue(TypeBool<string> value) : base(value)
		{
			Value = value.Value;
			Enabled = value.Enabled;
		}

		public override string InternalValue
		{
			get
			{
				string[] vals = Value.Split(new char[] { ':' });

				if (vals.Length == 2)
				{
					return vals[0];
				}

				return Value;
			}
		}

		public override string DisplayValue
		{
			get
			{
				string[] vals = Value.Split(new char[] { ':' });

				if (vals.Length == 2)
				{
					return vals[1];
				}

				return Value;
			}
		}
	}

	/// <summary>
	/// Adds a comparison operator, stored as an index into TextOperators, and a unit index. For
	/// operator templates, {0} is the operator text, {1} the value and {2} param. With Operator 4,
	/// Value 30 and "Age {0} {1}", the result is "Age &lt;= 30".
	/// </summary>
	public class TypeBoolOp<T> : TypeBool<T>, ITypeBoolOp
	{
		public TypeBoolOp()
		{
			Operator = 0;
			Unit = 0;
		}

	    public TypeBoolOp(TypeBool<T> valueBool)
            : base(valueBool)
        {
			Operator = 0;
			Unit = 0;
	    }

        public TypeBoolOp(ITypeBoolOp otherTypeBool)
            : base(otherTypeBool)
        {
            Operator = otherTypeBool.Operator;
            Unit = otherTypeBool.Unit;
        }

        /// <summary>
        /// A missing Unit element reads as -1, and the units-array description then prints no unit.
        /// The constructors, by contrast, start at 0.
        /// </summary>
        public void ReadOperator(XmlSection section, string valueName, int defaultValue = 0)
		{
            Operator = section.ReadInt(valueName + "/Operator", defaultValue);
			Unit = section.ReadInt(valueName + "/Unit", -1);
		}

        public void WriteOperator(XmlSection section, string valueName)
        {
            XmlNode node = section.GetCreateNode(valueName);

            XmlDataHelper.WriteInt(node, "Operator", Operator);
            XmlDataHelper.WriteInt(node, "Unit", Unit);
        }

	    private int _mOperator;
	    public int Operator
	    {
	        get
	        {
	            return _mOperator;
	        }
	        set
	        {
	            _mOperator = value;
	        }
	    }

        public int Unit = 0;

	    public string TextUnit;

		/// <summary>
		/// Operator must lie within 0 to 5, or the array lookup throws.
		/// </summary>
		public string TextOperator
		{
			get
			{
				return TextOperators[Operator];
			}
		}

		public static string[] TextOperators = new string[]{"=", "<>", "<", ">", "<=", ">="};

        public string AddCondition(string template)
        {
            return AddCondition(template, "");
        }

        /// <summary>
        /// Hides the base overload. This version uses Value, not InternalValue, and applies
        /// EncodeStringTemplate with the {1} placeholder.
        /// </summary>
        public string AddCondition(string template, string param)
        {
            if (Enabled)
            {
                if (typeof(T) == typeof(string))
                {
                    EncodeStringTemplate(ref template, "{1}");

                    return string.Format(_Convert.NeutralProvider, template, TextOperator, SqlGenerator.EncodeString(Convert.ToString((object)Value), SqlGenerator.DbImplementation.Other), param);
                }

                return string.Format(_Convert.NeutralProvider, template, TextOperator, Value, param);
            }

            return "";
        }

        /// <summary>
        /// The caller passes an already formatted value, which is inserted unchanged without
        /// encoding.
        /// </summary>
        public string AddCondition(string template, string param, string value)
        {
            if (Enabled)
            {
                return string.Format(_Convert.NeutralProvider, template, TextOperator, value, param);
            }

            return "";
        }

		public string AddConditionDescription(string valueName)
		{
			return AddConditionDescription(valueName, string.Empty);
		}

		public string AddConditionDescription(string valueName, string unit)
		{
			return AddConditionDescription(@"\pard\li57\sl276\slmult1\cf2\b\f0\fs20 {2}  \b0{0}\i {1} {3} \i0\par\pard", valueName, unit);
		}

		public string AddConditionDescription(string template, string valueName, string unit)
		{
			return AddConditionDescription(template, valueName, string.Empty, unit);
		}

        /// <summary>
        /// valueText, when non-empty, replaces Value.ToString(). Unlike the base version, nothing
        /// here doubles backslashes.
        /// </summary>
        public string AddConditionDescription(string template, string valueName, string valueText, string unit)
        {
            if (Enabled)
            {
                return string.Format(template, TextOperator, string.IsNullOrEmpty(valueText) ? Value.ToString() : valueText, valueName, unit);
            }

            return string.Empty;
        }

        public string AddConditionDescription(string valueName, string[] units)
        {
            return AddConditionDescription(@"\pard\li57\sl276\slmult1\cf2\b\f0\fs20 {2}  \b0{0}\i {1} {3} \i0\par\pard", valueName, units);
        }

		/// <summary>
		/// Unit selects the unit text from units, so a non-negative Unit must be a valid index into
		/// that array.
		/// </summary>
		public string AddConditionDescription(string template, string valueName, string[] units)
		{
			if (Enabled)
			{
                return string.Format(template, TextOperator, Value, valueName, Unit >= 0 ? units[Unit] : string.Empty);
			}

			return string.Empty;
		}

		int ITypeBoolOp.Operator
		{
			get
			{
				return Operator;
			}
			set
			{
				Operator = value;
			}
		}

		int ITypeBoolOp.Unit
		{
			get
			{
				return Unit;
			}
			set
			{
				Unit = value;
			}
		}
	}

    public class TypeBoolString : TypeBool<string>
    {
        public TypeBoolString()
        {
        }

        public TypeBoolString(TypeBool<string> typeBoolString)
        {
            Value = typeBoolString.Value;
            Enabled = typeBoolString.Enabled;
        }

        public string AddCondition(string template)
        {
            return AddCondition(template, "");
        }

        /// <summary>
        /// After quoted segments are substituted, a template that no longer contains {0} or {1} is
        /// returned without being passed to String.Format. param has apostrophes doubled, and an
        /// empty param becomes null, which String.Format prints as nothing.
        /// </summary>
        public string AddCondition(string template, string param)
        {
            if (Enabled)
            {
                EncodeStringTemplate(ref template);

                if ((template.Contains("{0}")) || (template.Contains("{1}")))
                {
                    return string.Format(_Convert.NeutralProvider, template, SqlGenerator.EncodeString(InternalValue, SqlGenerator.DbImplementation.Other), !string.IsNullOrEmpty(param) ? param.Replace("'", "''") : null);
                }

                return template;
            }

            return string.Empty;

        }

        /// <summary>
        /// Hides the generic version so that the SQL value comes from InternalValue, which honours
        /// the split done by TypeBoolInternalValue.
        /// </summary>
        public string AddFieldCondition(string fieldName)
        {
            if (Enabled)
            {
                return string.Format("{0} = {1}", fieldName, SqlGenerator.EncodeString(InternalValue, SqlGenerator.DbImplementation.Other));

            }
            return string.Empty;
        }
    }

    public class TypeBoolOpString : TypeBoolOp<string>
    {
        public TypeBoolOpString(TypeBoolOp<string> typeBoolOpString)
        {
            Value = typeBoolOpString.Value;
            Operator = typeBoolOpString.Operator;
            Enabled = typeBoolOpString.Enabled;
        }

        public string AddCondition(string template)
        {
            return AddCondition(template, "");

        }

        /// <summary>
        /// Uses InternalValue rather than Value, so a subclass that overrides it controls what is
        /// compared. param gets the same apostrophe doubling as in TypeBoolString.
        /// </summary>
        public string AddCondition(string template, string param)
        {
            if (Enabled)
            {
                EncodeStringTemplate(ref template, "{1}");

                return string.Format(_Convert.NeutralProvider, template, TextOperator, SqlGenerator.EncodeString(InternalValue, SqlGenerator.DbImplementation.Other), !string.IsNullOrEmpty(param) ? param.Replace("'", "''") : null);
            }

            return string.Empty;
        }

    }
}
