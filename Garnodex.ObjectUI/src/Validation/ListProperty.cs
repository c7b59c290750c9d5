using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Garnodex.ObjectUI.ViewModels;

namespace Garnodex.ObjectUI.Validation
{
	/// <summary>
	/// Edits a List&lt;T&gt; member as a single string; Convert joins the list and ConvertBack
	/// splits the text.
	/// </summary>
	public class ListProperty<T> : ExtendedProperty<string>
	{
		#region Construction
		
				
		public ListProperty(GroupViewModel context, string propertyName, string separators = ",;", TypeConverter converter = null) : base(context, propertyName)
		{
			Separators = separators;
			Converter = converter;
		}
		#endregion
		
		
		#region Separator


		/// <summary>
		/// Gibt die erlaubten Trennzeichen zurück
		/// </summary>
		public string Separators { get; private set; }
		#endregion
		

		#region Converter
		
		
		private TypeConverter _Converter;


		public TypeConverter Converter
		{
			get
			{
				// Without an explicit converter the default converter for T is used.
				if (_Converter == null)
					_Converter = TypeDescriptor.GetConverter(typeof(T));

				return _Converter;
			}

			private set
			{
				// A null value keeps the default converter; a non-null one must convert from
				// string into T or it throws.
				if (value != null)
				{
					if (value.CanConvertFrom(typeof(string)))
					{
						_Converter = value;
					}
					else
						throw new Exception(string.Format("Assigned type converter cannot convert from type string to type {0}.", typeof(T).Name));
				}
			}
		}
		#endregion
		
		
		#region Convert
		
		
		/// <summary>
		/// Wandelt die Liste in einen seperatorgetrennten Text
		/// </summary>
		protected override string Convert(object value)
		{
			if (value != null)
			{
				var list = value as List<T>;
				if (list != null)
					return string.Join(Separators[0].ToString(), list);
				else
					throw new Exception("Assigned type converter cannot convert from type string.");
			}
			else
				return string.Empty;
		}
		#endregion
		
		
		#region ConvertBack


		/// <summary>
		/// Wandelt einen seperatorgetrennten Text in eine Liste
		/// </summary>
		/// <param name="value">zu wandelnder Wert</param>
		protected override object ConvertBack(string value)
		{
			// Every separator splits; "1;2,3" gives three items. Empty parts are kept, so "" gives
			// one empty item that the converter must handle.
			string[] s = value.Split(Separators.ToCharArray());

			if (s.Any())
				return s.Select(x => (T)Converter.ConvertFromString(x)).ToList();
			else
				return new List<T>();
		}
		#endregion
		
		
		#region PrepareForValidation
		
		
		protected override void PrepareForValidation()
		{
			base.PrepareForValidation();
		}
		#endregion
	}
}
