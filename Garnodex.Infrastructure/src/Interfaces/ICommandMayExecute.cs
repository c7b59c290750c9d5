/*
 * Permission check for a command on an object type, with an overload that adds an owner token.
 */
using System;

namespace Garnodex.Infrastructure.Interfaces
{
    public interface ICommandMayExecute
    {
        bool MayExecute(CommandInformation ci, Type objectType);
        bool MayExecute(CommandInformation ci, Type objectType, string ownerToken);
    }
}
