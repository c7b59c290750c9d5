/*
 * Check response that adds an optional expiration date and a list of licenses to the inherited
 * error code.
 */
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.FieldTypes;
using Garnodex.Infrastructure.Interfaces;
using System;
using System.Collections.Generic;

namespace Garnodex.Base.GUI.LicenseService
{
    public class LicenseCheckResponse : LicenseBaseResponse
    {
        private List<License> _Licenses;

        public DateTime? ExpirationDate { get; set; }

        /// <summary>
        /// Created on first read, so callers can add to it at once and never get null.
        /// </summary>
        public List<License> Licenses
        {
            get
            {
                if (_Licenses == null)
                {
                    _Licenses = new List<License>();
                }
                return _Licenses;
            }
        }
    }
}
