/*
 * Declares a module's lifecycle hooks: initialization, creation of default data and an action
 * after login. Each hook has a matching Can flag, and an integer Priority sits beside them.
 */
namespace Garnodex.Infrastructure.Interfaces
{
    public interface IGarnodexModule
    {
        bool CanInitialize { get; }


        bool CanCreateDefaultData { get; }

        bool CanAfterLoginAction { get; }

        void Initialize();

        void CreateDefaultData();

        void AfterLoginAction();

        int Priority { get; }
    }
}
