/*
 * Registers logic for BankConnection sub-objects whose DoGetName always returns null, so bank
 * connections get no display name from this class.
 */
using Garnodex.BaseEntities.Resources;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Attributes;
using Garnodex.Infrastructure.Logic;

namespace Garnodex.BaseEntities.Logic
{
  [ModelAttribute( typeof( BankConnection ) )]
  public class BankConnectionLogic : SubObjectLogic
  {
    protected override string DoGetName( LxBaseObject baseObject )
    {
      return null;
    }
  }
}
