using Garnodex.Infrastructure.Interfaces;
using System;

namespace Garnodex.Infrastructure
{
    /// <summary>
    /// Assigns an arbitrary ID to a license.
    /// </summary>
    public class LicenseProductDefinition : IIdAndName
    {
        /// <summary>
        /// Set only in the constructor, so instances are read-only.
        /// </summary>
        private Guid _Id;
        private string _Name;
        private Guid _LicenseId;
        private decimal _Useware;
        private string _ServerProduct;
        private string _ServerModule;

        /// <summary>
        /// Initializes a new instance of the <see cref="LicenseProductDefinition"/> class.
        /// </summary>
        /// <param name="id">The product ID.</param>
        /// <param name="name">The product name.</param>
        /// <param name="licenseId">The license ID.</param>
        /// <param name="useware">The useware value.</param>
        /// <param name="serverProduct">The server product.</param>
        /// <param name="serverModule">The server module.</param>
        public LicenseProductDefinition(Guid id,
                                        string name,
                                        Guid licenseId,
                                        decimal useware,
                                        string serverProduct,
                                        string serverModule = null)
        {
            _Id = id;
            _Name = name;
            _LicenseId = licenseId;
            _Useware = useware;
            _ServerProduct = serverProduct;
            _ServerModule = serverModule;
        }

        /// <summary>
        /// Returns the name for display, so lists bound to products show their names.
        /// </summary>
        public override string ToString()
        {
            return _Name;
        }

        /// <summary>
        /// Gets the ID value that uniquely identifies a product at runtime.
        /// </summary>
        /// <value>The identifier.</value>
        public Guid Id { get { return _Id; } }

        /// <summary>
        /// Gets the name of the product.
        /// </summary>
        /// <value>The name.</value>
        public string Name { get { return _Name; } }

        /// <summary>
        /// Gets the license ID this product contributes to.
        /// </summary>
        /// <value>The license identifier.</value>
        public Guid LicenseId { get { return _LicenseId; } }

        /// <summary>
        /// Gets the useware value.
        /// </summary>
        /// <value>The useware value.</value>
        public decimal Useware { get { return _Useware; } }

        /// <summary>
        /// Gets the license module this product applies to.
        /// </summary>
        /// <value>The server module.</value>
        public string ServerModule { get { return _ServerModule; } }

        /// <summary>
        /// Gets the license product this product applies to.
        /// </summary>
        /// <value>The server product.</value>
        public string ServerProduct { get { return _ServerProduct; } }
    }
}
