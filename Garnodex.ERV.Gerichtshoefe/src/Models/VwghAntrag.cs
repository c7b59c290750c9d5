/*
 * Carries exactly the GhAntrag data and only binds VwghAntragValidator and VwghAntragLogic, unlike
 * VfghAntrag, which adds its own members.
 */
using System.Diagnostics.CodeAnalysis;
using Garnodex.ERV.Gerichtshoefe.Logic;
using System.Runtime.Serialization;
using Garnodex.ERV.Models;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Attributes;
using Garnodex.ERV.Gerichtshoefe.Validation;

namespace Garnodex.ERV.Gerichtshoefe.Models
{
    [DataContract(Namespace = "http://garnodex.at/Garnodex/ERV/Gerichtshoefe")]
    [Validator(typeof(VwghAntragValidator))]
    [Logic(typeof(VwghAntragLogic))]
    public class VwghAntrag : GhAntrag
    {
    }
}
