/*
 * Carries the fields shared by license requests: customer, license hash, database id, user name
 * and machine name.
 */
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.FieldTypes;
using Garnodex.Infrastructure.Interfaces;
using System;

namespace Garnodex.Base.GUI.LicenseService
{
    public class LicenseBaseRequest
    {
        public string CustomerId { get; set; }
        public string LicenseHash { get; set; }
        public Guid DatabaseId { get; set; }
        public string Username { get; set; }
        public string MachineName { get; set; }
    }
}
