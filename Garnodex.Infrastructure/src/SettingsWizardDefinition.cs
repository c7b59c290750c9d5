/*
 * Immutable record naming a settings wizard by id and name and holding the type of its controller;
 * nothing here creates the controller.
 */
using System;
using Garnodex.Infrastructure.Interfaces;

namespace Garnodex.Infrastructure
{
    public class SettingsWizardDefinition : IIdAndName
    {
        private Guid _Id;
        private string _Name;
        private Type _ControllerType;

        public SettingsWizardDefinition(Guid id, string name, Type controllerType)
        {
            _Id = id;
            _Name = name;
            _ControllerType = controllerType;
        }

        public Guid Id
        {
            get { return _Id; }
        }

        public string Name
        {
            get { return _Name; }
        }
        public Type ControllerType
        {
            get { return _ControllerType; }
        }



    }
}
