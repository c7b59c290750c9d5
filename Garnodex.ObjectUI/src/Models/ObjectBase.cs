/*
 * Abstract base for model objects that hands initialization and the string form to BaseLogic. It
 * also exposes a public NotifyPropertyChanged so outside code can raise change notification on the
 * object's behalf.
 */
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Logic;
using System.Runtime.Serialization;

namespace Garnodex.ObjectUI.Models
{
    [DataContract(Namespace = "http://objectmodel.example/ObjectUI")]
    public abstract class ObjectBase : LxObject
    {
        public ObjectBase()
        {
        }
        
        public override string ToString()
        {
            return BaseLogic.ToString(this);
        }

        protected override void doInitialize()
        {
            BaseLogic.Initialize(this);
        }

        protected virtual void ResetAfterCloning()
        {
        }

        protected override void OnPropertyChanged(string propName)
        {
            base.OnPropertyChanged(propName);
        }        

        public void NotifyPropertyChanged(string propName)
        {
            this.OnPropertyChanged(propName);
        }

        /// <summary>
        /// The object name is the ToString text, so a subclass that overrides ToString changes its
        /// name too.
        /// </summary>
        protected override string BuildObjectName()
        {
            return this.ToString();
        }
    }
}
