/*
 * Plugs the ObjectUI module into the application through MEF, where the Export attribute lets a
 * composition container find it as an IGarnodexModule. Of its three capability flags only
 * CanInitialize is true. Initialize registers the ObjectBaseMapper with LxApp.Instance and hands
 * over the pack URI of the module's resource dictionary.
 */
using System.Collections.Generic;
using System.ComponentModel.Composition;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Interfaces;
using Garnodex.ObjectUI.Mappers;

namespace Garnodex.ObjectUI
{
    [Export(typeof (IGarnodexModule))]
    public class ObjectUIModule : IGarnodexModule
    {
        public bool CanInitialize => true;

        public bool CanCreateDefaultData => false;

        public bool CanAfterLoginAction => false;

        public int Priority => 100;

        public void Initialize()
        {
            var objectMapperCollection = new List<BaseObjectMapper>
            {
                new ObjectBaseMapper(),
            };
            LxApp.Instance.RegisterMappers(objectMapperCollection);
            LxApp.Instance.RegisterResources(new[]
            {
                new System.Uri("pack://application:,,,/Garnodex.ObjectUI;component/Resources/ResourceDict.xaml")
            });
        }

        /// <summary>
        /// CanCreateDefaultData and CanAfterLoginAction are false, and this method and
        /// AfterLoginAction throw NotImplementedException if called.
        /// </summary>
        public void CreateDefaultData()
        {
            throw new System.NotImplementedException();
        }

        public void AfterLoginAction()
        {
            throw new System.NotImplementedException();
        }
    }
}
