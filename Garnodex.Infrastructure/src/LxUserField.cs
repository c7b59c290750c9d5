/*
 * A named value with a declared Type, serialized as a data contract, that raises PropertyChanged
 * whenever Name, ValueType or Value is set, even to the same value. Its dispose pattern only
 * records that disposal happened.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using Garnodex.Helpers;

namespace Garnodex.Infrastructure
{
	[DataContract(Namespace = "http://garnodex.example/Garnodex/Infrastructure")]
	public class LxUserField : INotifyPropertyChanged, IDisposable
	{
		string _Name;
		Type _ValueType;
		object _Value;

		public LxUserField()
		{
			_disposed = false;
			_Name = null;
			_ValueType = null;
			_Value = null;
		}

		~LxUserField()
		{
			Dispose(false);
		}

		#region Properties
		[DataMember(Order = 0, IsRequired = true)]
		public string Name
		{
			get { return _Name; }
			set
			{
				_Name = value;
				OnPropertyChanged("Name");
			}
		}

		[DataMember(Order = 1, IsRequired = true)]
		public Type ValueType
		{
			get { return _ValueType; }
			set
			{
				_ValueType = value;
				OnPropertyChanged("ValueType");
			}
		}

		[DataMember(Order = 2, IsRequired = false)]
		public object Value
		{
			get { return _Value; }
			set
			{
				_Value = value;
				OnPropertyChanged("Value");
			}
		}
		#endregion

		#region INotifyPropertyChanged Member
		public event PropertyChangedEventHandler PropertyChanged;

		[System.Diagnostics.Conditional("DEBUG")]
		private void VerifyPropertyName(string propName)
		{
			if (TypeDescriptor.GetProperties(this)[propName] == null)
				throw new System.ArgumentException("Property-Name existiert nicht", "PropName");
		}

		protected void OnPropertyChanged(string propName)
		{
			// Copying the delegate to a local first means a handler removed on another thread
			// between the check and the call cannot cause a null invocation.
			PropertyChangedEventHandler PropertyChangedHandlers = PropertyChanged;
			if (PropertyChangedHandlers != null)
				PropertyChangedHandlers(this, new PropertyChangedEventArgs(propName));
		}
		#endregion INotifyPropertyChanged Member

		#region IDisposable Member

		/// <summary>
		/// True - Objekt (managed-resources) im Status Disposed
		/// </summary>
		private bool _disposed;

		public void Dispose()
		{
			Dispose(true);

			// After an explicit Dispose the finalizer is suppressed, so Dispose(false) does not
			// run again later.
			GC.SuppressFinalize(this);
		}

		protected virtual void Dispose(bool disposing)
		{
			// The flag makes repeated calls idempotent.
			if (!this._disposed)
			{
				this._disposed = true;
			}
		}
		#endregion IDisposable Member
	}
}
