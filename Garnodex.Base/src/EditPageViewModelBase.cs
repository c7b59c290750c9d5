using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Controls;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Interfaces;
using Garnodex.Infrastructure.Validators;

namespace Garnodex.Base
{
    /// <summary>
    /// Базовий клас для ViewModel видимих сторінок
    /// </summary>
    public class EditPageViewModelBase : ViewModelBase, IDisposable, ILxObjectProperty
    {
        #region Fields
        private IOpenPage _OpenPage;
        private ILayoutInformation _LayoutInformation;
        private ILayoutInformation _GroupLayoutInformation;

        private ILxTab _Tab;

        private bool _IsModal;

        private UserControl _EditPage;

        private LxObject _LxObject;

        private List<BackToInfo> _BackTo;

        private EditPageViewModelBase _ParentViewModel;

        private List<EditPageViewModelBase> _ChildrenViewModel;

        private List<LxValidator> _ValidatorList;

        private bool _disposed;
        #endregion

        #region Constructors
        /// <summary>
        /// Конструктор
        /// </summary>
        public EditPageViewModelBase()
        {
        }

        /// <summary>
        /// Деструктор
        /// </summary>
        ~EditPageViewModelBase()
        {
            // The finalizer only marks the instance as disposed. Unlinking from the parent and
            // removing an unsaved object run only through an explicit Dispose().
            Dispose(false);
        }
        #endregion

        #region Properties

        /// <summary>
        /// Сторінка, яка відкрита в контролі вкладок 
        /// </summary>
        public IOpenPage OpenPage
        {
            // A child without its own page returns the nearest ancestor's page. The result is null
            // only when no model up the parent chain has one.
            get
            {
                if (_OpenPage != null)
                {
                    return _OpenPage;
                }
                else if (ParentViewModel != null)
                {
                    return ParentViewModel.OpenPage;
                }
                return null;
            }
            set
            {
                _OpenPage = value;
                OnPropertyChanged(nameof(OpenPage));
            }
        }

        /// <summary>
        /// Інформація про розташування об'єкта
        /// </summary>
        public ILayoutInformation LayoutInformation
        {
            get
            {
                // A child always reports the root model's layout and never builds its own. The
                // root builds it once from LxObject.ObjectType on first read and then keeps it.
                if (ParentViewModel == null)
                {
                    if (_LayoutInformation == null && LxObject != null && LxObject.ObjectType != null)
                    {
                        _LayoutInformation = LayoutInfoFromType.Create(LxObject.ObjectType);
                    }
                    return _LayoutInformation;
                }
                else
                {
                    return ParentViewModel.LayoutInformation;
                }

            }
        }

        /// <summary>
        /// Інформація про розташування групи об'єктів
        /// </summary>
        public ILayoutInformation GroupLayoutInformation
        {
            get
            {
                if (ParentViewModel == null)
                {
                    // Only a group that was found is cached. While the type has no group, each
                    // read repeats the lookup and returns null.
                    if (_GroupLayoutInformation == null)
                    {
                        var typeInf = TypeInfo;
                        if (typeInf != null)
                        {
                            if (typeInf.GroupId.HasValue)
                            {
                                var groupInfo = LxApp.Instance.GetTypeGroupInfo(typeInf.GroupId.Value);
                                if (groupInfo != null)
                                {
                                    _GroupLayoutInformation = groupInfo;
                                }
                            }
                        }
                    }
                    return _GroupLayoutInformation;
                }
                else
                {
                    return ParentViewModel.GroupLayoutInformation;
                }
            }
        }

        /// <summary>
        /// Інформація про головний тип об'єкта, на якому засновано вкладку
        /// </summary>
        public TypeInfo TypeInfo
        {
            get
            {
                if (LxObject == null)
                {
                    return null;
                }
                else
                {
                    // This lookup uses the runtime class of LxObject, while LayoutInformation uses
                    // LxObject.ObjectType.
                    return LxApp.Instance.GetTypeInfo(LxObject.GetType());
                }
            }
        }

        /// <summary>
        /// Вікно, на якому вкладка знаходиться
        /// </summary>
        public ILxWindow Window
        {
            get
            {
                if (Tab == null)
                {
                    return null;
                }
                else
                {
                    return Tab.Window;
                }
            }
        }

        /// <summary>
        /// Вкладка, якій відповідає модель
        /// </summary>
        public ILxTab Tab
        {
            get
            {
                return _Tab;
            }
            set
            {
                _Tab = value;
            }
        }

        /// <summary>
        /// Вказує на те, що редактора об'єкта запущено як модальне вікно
        /// </summary>
        public bool IsModal
        {
            get
            {
                return _IsModal;
            }
            set
            {
                // PropertyChanged is raised on every set, but the page is refreshed only when the
                // value actually changes.
                var doUpdate = _IsModal != value;
                _IsModal = value;
                OnPropertyChanged(nameof(IsModal));
                if (doUpdate)
                {
                    OpenPage?.Update();
                }
            }
        }

        /// <summary>
        /// Сторінка для редагування об'єкта
        /// </summary>
        public UserControl EditPage
        {
            get
            {
                return _EditPage;
            }
            set
            {
                // editPageChanging sees both the old and the new page before the field switches.
                // The new page gets this model as DataContext before editPageChanged runs. The old
                // page's DataContext is left as it was.
                if (EditPage != value)
                {
                    this.editPageChanging(EditPage, value);
                    _EditPage = value;
                    if (_EditPage != null)
                    {
                        _EditPage.DataContext = this;
                    }
                    this.editPageChanged(EditPage);
                }
            }
        }

        /// <summary>
        /// Об'єкт для редагування
        /// </summary>
        public LxObject LxObject
        {
            get
            {
                return _LxObject;
            }
            set
            {
                // Change is decided by Equals, so assigning an equal object does nothing at all:
                // no defaults, no clearing, no notifications.
                if ((LxObject != null && !LxObject.Equals(value)) || (LxObject == null && value != null))
                {
                    var oldObject = LxObject;
                    this.objectChanging(oldObject, value);
                    _LxObject = value;
                    // Only objects in the New state get their default values, and only at the
                    // moment they are assigned here.
                    if (_LxObject != null && _LxObject.ObjectState == LxObjectState.New)
                    {
                        _LxObject.SetDefaultValues();
                    }
                    // All registered validators are dropped on every object change, so a subclass
                    // that needs them must register them again for the new object.
                    if (_ValidatorList != null)
                    {
                        _ValidatorList.Clear();
                    }
                    // When the object is cleared to null, neither objectChanged nor
                    // PropertyChanged is raised.
                    if (_LxObject != null)
                    {
                        objectChanged(LxObject);
                        OnPropertyChanged(nameof(LxObject));
                    }
                }
            }
        }

        /// <summary>
        /// Знаходить максимальний рівень "Повернутися до"
        /// </summary>
        /// <returns></returns>
        public int GetHighestBackToLevel()
        {
            // Returns 0 when there are no entries. Because duplicates by Id keep their first
            // entry, a later entry with the same Id is not counted: (A,1),(B,3),(A,5) gives 3, not
            // 5.
            var BackToL = ListBackToDistinc().ToList();
            if (BackToL.Count > 0)
            {
                return BackToL.OrderByDescending(a => a.Level).FirstOrDefault().Level;
            }
            return 0;
        }

        /// <summary>
        /// Прибиває вказаний та вище рівні
        /// </summary>
        /// <param name="levelToPurge"></param>
        public void PurgeBackToLevel(int levelToPurge)
        {
            // The loop runs over a copy, because removing from the list being enumerated would
            // throw. Every entry at or above the level goes: levels 1,2,3 purged at 2 leave only
            // 1.
            foreach (var x in BackTo.ToList())
            {
                if (x.Level >= levelToPurge)
                {
                    BackTo.Remove(x);
                }
            }
        }

        /// <summary>
        /// Формує перелік унікальних вказівників "повернутися до"
        /// </summary>
        /// <returns></returns>
        public IEnumerable<BackToInfo> ListBackToDistinc()
        {
            // Order is kept and the first entry for each Id wins.
            var BackToL = new List<BackToInfo>();
            foreach (BackToInfo info in BackTo)
            {
                if (!BackToL.Any(a => a.Id == info.Id))
                {
                    BackToL.Add(info);
                }
            }
            return BackToL;
        }

        /// <summary>
        /// Приймальник об'єкта
        /// </summary>
        public List<BackToInfo> BackTo
        {
            get
            {
                if (_BackTo == null)
                {
                    _BackTo = new List<BackToInfo>();
                }
                return _BackTo;
            }
        }

        /// <summary>
        /// Батьківська ViewModel
        /// </summary>
        public EditPageViewModelBase ParentViewModel
        {
            get
            {
                return _ParentViewModel;

            }
            set
            {
                // This keeps both the old and the new parent's children lists in step with this
                // link. The Any checks stop the same child from being listed twice.
                if (_ParentViewModel != value)
                {
                    if (_ParentViewModel != null && _ParentViewModel.ChildrenViewModel.Any(a => a == this))
                    {
                        _ParentViewModel.ChildrenViewModel.Remove(this);
                    }
                    _ParentViewModel = value;
                    if (_ParentViewModel != null && !_ParentViewModel.ChildrenViewModel.Any(a => a == this))
                    {
                        _ParentViewModel.ChildrenViewModel.Add(this);
                    }
                    OnPropertyChanged(nameof(ParentViewModel));
                }
            }
        }

        /// <summary>
        /// Дочірні ViewModel
        /// </summary>
        public List<EditPageViewModelBase> ChildrenViewModel
        {
            get
            {
                if (_ChildrenViewModel == null)
                {
                    _ChildrenViewModel = new List<EditPageViewModelBase>();
                }
                return _ChildrenViewModel;

            }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Оновлює дані у формі
        /// </summary>
        public void Update()
        {
            DoUpdate();

        }

        /// <summary>
        /// Імплементація оновлення даних у формі
        /// </summary>
        protected virtual void DoUpdate()
        {
        }

        /// <summary>
        /// Оброблювач події зміни сторінки перегляду, що виконучться перед зміною
        /// </summary>
        /// <param name="oldEditPage"></param>
        /// <param name="newEditPage"></param>
        protected virtual void editPageChanging(UserControl oldEditPage, UserControl newEditPage)
        {
        }

        /// <summary>
        /// Оброблювач події зміни сторінки перегляду
        /// </summary>
        /// <param name="newEditPage"></param>
        protected virtual void editPageChanged(UserControl newEditPage)
        {
        }

        /// <summary>
        /// Оброблювач події зміни об'єкта, що виконючться перед зміною
        /// </summary>
        /// <param name="oldObject"></param>
        /// <param name="newObject"></param>
        protected virtual void objectChanging(LxObject oldObject, LxObject newObject)
        {
        }

        /// <summary>
        /// Оброблювач події зміни об'єкта
        /// </summary>
        /// <param name="newObject"></param>
        protected virtual void objectChanged(LxObject newObject)
        {
        }

        /// <summary>
        /// Отримання лейблу для добавлення saved object
        /// </summary>
        public virtual string GetOwnerLabel()
        {
            return null;
        }

        /// <summary>
        /// Отримання списку власників сторінки
        /// </summary>
        public virtual IEnumerable<LxObjectInfo> ListOwners()
        {
            // By default every object that is not Deleted can be an owner, listed by ObjectName.
            return LxApp.Instance.ObjectAccess.GetInfoList<LxObject>(nameof(LxObject.ObjectName), a => a.ObjectState != LxObjectState.Deleted); ;
        }

        /// <summary>
        /// Сповіщення про помилку об'єкта
        /// </summary>
        /// <returns></returns>
        protected override string getError()
        {
            // No validator types are passed, so every registered validator contributes.
            return getRestrictedError();
        }

        /// <summary>
        /// Сповіщення про помилку поля об'єкта
        /// </summary>
        /// <returns></returns>
        protected override string getPropertyError(string columnName)
        {
            return getRestrictedPropertyError(columnName);
        }
        /// <summary>
        /// Розпізначення про спеціальні завдання після встановлення прийомника
        /// </summary>
        public virtual void objectAdoption()
        {
        }

        /// <summary>
        /// Вказує, чи потрібно на вкладці застосувати режим розгортання
        /// </summary>
        public virtual bool Maximize
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Зчитує перелік команд для верхньої панелі інструментів та контекстного меню Опції.
        /// </summary>
        public void GetWorkMenuCommands(IList<WorkMenuCommand> items)
        {
            DoGetWorkMenuCommands(items);
        }

        /// <summary>
        /// Виконує імплементацію перелічення команд для верхньої панелі інструментів та контекстного меню Опції.
        /// </summary>
        protected virtual void DoGetWorkMenuCommands(IList<WorkMenuCommand> items)
        {
        }

        /// <summary>
        /// Перевіряє, чи елемент з вказаним ідентифікатором мусить бути видимим
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public bool IsMenuItemVisible(Guid id)
        {
            return CheckIsMenuItemVisible(id);
        }

        /// <summary>
        /// Перевіряє, чи елемент з вказаним ідентифікатором мусить бути видимим
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        protected virtual bool CheckIsMenuItemVisible(Guid id)
        {
            return true;
        }

        /// <summary>
        /// Зчитує перелік команд для області контекстного меню Повернутися до та Список.
        /// </summary>
        public void GetBackMenuCommands(IList<WorkMenuCommand> items)
        {
            DoGetBackMenuCommands(items);
        }

        /// <summary>
        /// Виконує імплементацію перелічення команд для контекстного меню списку Повернутися до та Список.
        /// </summary>
        protected virtual void DoGetBackMenuCommands(IList<WorkMenuCommand> items)
        {
        }

        #endregion
        #region ValidatorList
        /// <summary>
        /// Реєструє валідатор
        /// </summary>
        /// <param name="validator"></param>
        protected void addValidator(LxValidator validator)
        {
            if (validator != null)
            {
                if (_ValidatorList == null)
                {
                    _ValidatorList = new List<LxValidator>();
                }
                _ValidatorList.Add(validator);
            }
        }

        /// <summary>
        /// An empty validatorTypes means all validators. The base error comes first. Each non-empty
        /// validator message is appended with "\n", so the result ends in a newline whenever a
        /// validator reports.
        /// </summary>
        private string getRestrictedError(params string[] validatorTypes)
        {
            string result = base.getError();
            if (_ValidatorList != null)
            {
                string add;
                foreach (var validator in _ValidatorList)
                {
                    if (validatorTypes.Length == 0 || validatorTypes.Contains(validator.ValidatorType))
                    {
                        add = validator.Error;
                        if (!string.IsNullOrEmpty(add))
                        {
                            result += add + "\n";
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// This uses the same filtering and joining as getRestrictedError, but asks each validator
        /// about one column.
        /// </summary>
        private string getRestrictedPropertyError(string columnName, params string[] validatorTypes)
        {
            string result = base.getPropertyError(columnName);
            if (_ValidatorList != null)
            {
                string add;
                foreach (var validator in _ValidatorList)
                {
                    if (validatorTypes.Length == 0 || validatorTypes.Contains(validator.ValidatorType))
                    {
                        add = validator[columnName];
                        if (!string.IsNullOrEmpty(add))
                        {
                            result += add + "\n";
                        }
                    }
                }
            }
            return result;
        }

        #endregion

        #region IDisposable implementation

        /// <summary>
        /// Реалізація очищення об'єкта при звільненні пам'яті 
        /// </summary>
        protected virtual void doDispose()
        {
            // The model is unlinked first, so the parent no longer lists it as a child. An object
            // still in the New state is removed from object access before the reference is
            // dropped.
            this.ParentViewModel = null;
            _EditPage = null;
            if (LxObject != null)
            {
                //clean up new objects
                if (LxObject.ObjectState == LxObjectState.New)
                {
                    LxApp.Instance.ObjectAccess.RemoveNewObjects(LxObject);
                }
                // Setting null here also clears the validators but does not call objectChanged.
                LxObject = null;
            }
        }

        /// <summary>
        /// Очищує об'єкт при звільненні пам'яті
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Перевизначення очищення
        /// </summary>
        /// <param name="disposing"></param>
        protected virtual void Dispose(bool disposing)
        {
            // The flag is set on both paths, so any later call does nothing.
            if (!this._disposed)
            {
                if (disposing)
                {
                    this._disposed = true;
                    doDispose();
                }
                else
                {
                    this._disposed = true;
                }
            }
        }
        #endregion
    }
}
