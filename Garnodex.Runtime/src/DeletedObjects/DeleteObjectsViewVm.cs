/*
 * Page view model for listing deleted objects. It sets itself as the page's data context and
 * builds an expression that matches objects whose ObjectState is Deleted. That expression is
 * exposed as a notifying property for the view to bind to.
 */
using Garnodex.Base;
using Garnodex.Base.Dialogs;
using Garnodex.Base.Settings;
using Garnodex.Helpers;
using Garnodex.Helpers.ExpressionToolbox;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.FieldTypes;
using Garnodex.Infrastructure.Interfaces;
using System.Linq.Expressions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;

namespace Garnodex.DeletedObjects
{
    public class DeleteObjectsViewVm : OpenPage
    {
        System.Linq.Expressions.Expression _DeletedObjectsExpression;

        public DeleteObjectsViewVm(UserControl page, object initializationObject) : base(page, initializationObject)
        {

            page.DataContext = this;
            View = page;

            Name = "Gelöschte Objekte";

            // Assigned through the property, so a change notification is already raised during
            // construction.
            DeletedObjectsExpression = ExpressionToolbox.CreateExpression<LxObject>(obj => obj.ObjectState == LxObjectState.Deleted);
            
        }
       
        public System.Linq.Expressions.Expression DeletedObjectsExpression
        {
            get { return _DeletedObjectsExpression; }
            set { _DeletedObjectsExpression = value; OnPropertyChanged("DeletedObjectsExpression"); }
        }
    }

}
