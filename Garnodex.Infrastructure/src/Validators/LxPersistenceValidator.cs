namespace Garnodex.Infrastructure.Validators
{
	/// <summary>
	/// Concrete validator for persistence checking.
	/// </summary>
	public class LxPersistenceValidator<T> : LxGenericValidator<T>
		where T : LxObject
	{
		// **********************************************************************************
		// Constants
		// **********************************************************************************

		public static readonly string PersistenceValidatorType = "Persistence";

		// **********************************************************************************
		// Construction
		// **********************************************************************************

		public LxPersistenceValidator(T obj) : base(obj, PersistenceValidatorType)
		{
		}

		// **********************************************************************************
		// Functions
		// **********************************************************************************

		override protected void checkValidity(string propertyName)
		{
		}
	}
}
