/*
 * Bundles five decimal amounts into one mutable value type that computes nothing itself.
 */
namespace Garnodex.Services.UVSt.RENROTRO.SystemMethods
{
    /// <summary>
    /// As a struct, each assignment copies all five amounts.
    /// </summary>
    public struct Costs
    {
        public decimal Fee { get; set; }
        public decimal Charge { get; set; }
        public decimal SurCharge { get; set; }
        public decimal Vat { get; set; }
        public decimal Useware { get; set; }
    }
}
