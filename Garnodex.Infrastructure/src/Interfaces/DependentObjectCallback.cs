/*
 * Callback given an LxId that hands back its choice by writing a DependentObjects value through
 * the ref parameter.
 */
using Garnodex.Infrastructure.FieldTypes;

namespace Garnodex.Infrastructure.Interfaces
{
    public delegate void DependentObjectCallback(LxId objId, ref DependentObjects handleObject);
}
