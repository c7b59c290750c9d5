namespace Garnodex.Infrastructure.Interfaces
{
    /// <summary>
    /// Named boolean switches set while the program runs, looked up by string.
    /// </summary>
    public interface IRuntimeFlags
    {
        bool GetFlag(string flagName);
        /// <summary>
        /// Any checks at least one name, All checks every name; an empty list is settled by the
        /// implementation.
        /// </summary>
        bool AnyFlagsSet(params string[] flagnames);
        bool AllFlagsSet(params string[] flagnames);
        bool AllFlagsUnset(params string[] flagnames);

        ///<summary>
        /// Wenn value = true: Flag = true
        /// Wenn value = false: Flag = false
        /// </summary>
        void SetFlag(string flagName, bool value);
    }
}
