/*
 * Sends telemetry by module, request and user Guid, with an optional Action that receives a
 * Dictionary<string, object>. SendCostInfo reports decimal amounts, Setup takes optional
 * application details, and CheckTelemetrySetting answers per user.
 */
using System;
using System.Collections.Generic;

namespace Garnodex.Infrastructure.Interfaces
{
   public interface ITelemetry
    {
        void Send(string module, string request,Guid userId);
        void Send(string module, string request,Guid userId ,Action<Dictionary<string, object>> parameter );

        void SendCostInfo(string vstusername, string transactionId, string produkt, decimal fee, decimal charge, decimal surCharge, decimal vat, decimal useware);

        void Setup(string applicationName = null, string version = null, string telemetryDatabaseId = null);

        bool CheckTelemetrySetting(Guid userId);
    }
}
