/*
 * Thirteen members with implicit values 0 to 12 in declaration order, so inserting or reordering
 * members shifts every later number.
 */
namespace Garnodex.Services.Azure.ResponseObjects
{
    public enum JustizdienststelleType
    {
        Bezirksgericht,
        Landesgericht,
        Oberlandesgericht,
        ObersterGerichtshof,
        ArbeitsUndSozialgericht,
        Verwaltungsgerichtshof,
        Verfassungsgerichtshof,
        Schulungsgericht,
        Staatsanwaltschaft,
        Oberstaatsanwaltschaft,
        Korruptionsstaatsanwaltschaft,
        Generalprokuratur,
        SonstigeDienststelle
    }
}
