/*
 * View model for one adoption definition that supports automatic adoption. It wraps both
 * definitions and passes their info, help text, help link and resource type on to the view. It
 * also holds a Request flag that the user can toggle.
 */
using System;
using Garnodex.Base;
using Garnodex.Excerpts.Adoption;
using Garnodex.Infrastructure;

namespace Garnodex.Excerpts.EditPages;

public class PossibleAutoAdoption : ViewModelBase
{
    public PossibleAutoAdoption(IAdoptionDefinition definition, IAutoAdoptionDefinition autoAdoptionDefinition)
    {
        // Both definitions are required, because every other member reads from one of them.
        Definition = definition ?? throw new ArgumentNullException(nameof(definition));
        AutoAdoptionDefinition = autoAdoptionDefinition ?? throw new ArgumentNullException(nameof(autoAdoptionDefinition));
    }

    public IAutoAdoptionDefinition AutoAdoptionDefinition { get; }
    public IAdoptionDefinition Definition { get; }

    TypeInfo _TypeInfo;
    public TypeInfo TypeInfo
    {
        get
        {
            // Looked up once on first access and cached afterwards.
            if (_TypeInfo == null)
                _TypeInfo = LxApp.Instance.GetTypeInfo(Definition.TypeId);
            return _TypeInfo;
        }
    }

    public string InfoString => AutoAdoptionDefinition.AutoAdoptionInfoString;
    /// <summary>
    /// Unlike TypeInfo, this looks the type up on every call and returns its name.
    /// </summary>
    public override string ToString() => LxApp.Instance.GetTypeInfo(Definition.TypeId).Name;
    bool _Request = false;

    public bool Request
    {
        get => _Request;
        // RaiseAndSetIfChanged is given the backing field by reference together with the new
        // value.
        set => RaiseAndSetIfChanged(ref _Request, value);
    }

    public string HelpString => AutoAdoptionDefinition.AutoAdoptionHelpText;
    public string HelpUri => AutoAdoptionDefinition.AutoAdoptionHelpUri;
    public Type HelpResourceType => AutoAdoptionDefinition.AutoAdoptionHelpResourceType;
}
