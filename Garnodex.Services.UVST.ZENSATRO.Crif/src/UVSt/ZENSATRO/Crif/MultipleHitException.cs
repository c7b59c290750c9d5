/*
 * Exception type with only a parameterless constructor, so callers tell it apart by its type
 * alone.
 */
using System;

namespace Garnodex.Services.UVSt.ZENSATRO.Crif
{
    public class MultipleHitException : Exception
    {
        public MultipleHitException() : base()
        {
        }
    }
}
