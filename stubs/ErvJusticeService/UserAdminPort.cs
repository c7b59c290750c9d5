// Part of the stand-in for the justice transfer office (see Program.cs): the user-admin service (services/userAdminPort,
// SOAP 1.1 over WCF's MTOM encoder) with the operations ERVClient's UserAdminService calls: GetLogs (getlogs), GetVacation
// (getvacation) and SetVacation (setvacation). The caller logs in by client certificate; a refusal is a SOAP fault
// (SoapPort.cs). Requests and replies use the data types of Garnodex.Services.ERV.External.RENROTRO.
namespace ErvJusticeService
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Security.Cryptography.X509Certificates;
    using System.Xml.Linq;
    using Garnodex.Services.ERV.External.RENROTRO.UserAdminService.V1;

    class UserAdminPort : SoapPort
    {
        public UserAdminPort(TransferOffice office) : base(office)
        {
        }

        protected override bool Mtom => true;

        protected override XElement Dispatch(XElement operation, List<MimePart> parts, X509Certificate2 certificate, List<Tuple<string, string, byte[]>> replyParts)
        {
            switch (operation.Name.LocalName)
            {
                case "GetLogsRequest":
                    return Reply(GetLogs(Read<ERVQueryScope>(operation), certificate), "GetLogsResponse", operation);
                case "GetVacationRequest":
                    return Reply(GetVacation(Read<GetVacationRequest>(operation), certificate), "GetVacationResponse", operation);
                case "SetVacationRequest":
                    return Reply(SetVacation(Read<SetVacationRequest>(operation), certificate), "GetVacationResponse", operation);
            }
            return null;
        }

        /// <summary>
        /// The calls the office logged, oldest first: those of one participant (scope teilnehmer: the one named, else
        /// the caller), of every participant that logs in with the caller's certificate (group), or of all (all);
        /// within the time span given, at most RecordLimit (the latest) when that is above 0.
        /// </summary>
        private GetLogsResponse GetLogs(ERVQueryScope scope, X509Certificate2 certificate)
        {
            string caller = Office.ParticipantOf(certificate);
            Office.Login(certificate, scope.scope == ERVQueryScopeScope.teilnehmer ? scope.Teilnehmer ?? caller : caller);
            IEnumerable<LogEntry> entries = Office.LogEntries;
            if (scope.scope == ERVQueryScopeScope.teilnehmer)
                entries = entries.Where(e => e.Teilnehmer == (scope.Teilnehmer ?? caller));
            else if (scope.scope == ERVQueryScopeScope.group)
                entries = entries.Where(e => e.Teilnehmer != null && Office.Participants.Any(p => p.Key == e.Teilnehmer && p.Value.Thumbprint == certificate.Thumbprint));
            if (scope.StartTimeSpecified)
                entries = entries.Where(e => e.Timestamp >= scope.StartTime);
            if (scope.EndTimeSpecified)
                entries = entries.Where(e => e.Timestamp <= scope.EndTime);
            List<LogEntry> list = entries.ToList();
            if (scope.RecordLimit > 0 && list.Count > scope.RecordLimit)
                list = list.Skip(list.Count - scope.RecordLimit).ToList();
            return new GetLogsResponse { LogEntries = list.ToArray() };
        }

        /// <summary>The participant's vacations that have not ended before From.</summary>
        private GetVacationResponse1 GetVacation(GetVacationRequest request, X509Certificate2 certificate)
        {
            Office.Login(certificate, request.Teilnehmer);
            return new GetVacationResponse1
            {
                Teilnehmer = request.Teilnehmer,
                VacationList = Office.Vacations(request.Teilnehmer).Where(v => v.end >= request.From).ToArray(),
            };
        }

        /// <summary>Replaces the participant's vacations; each must end after it starts. The reply holds those now set.</summary>
        private GetVacationResponse1 SetVacation(SetVacationRequest request, X509Certificate2 certificate)
        {
            Office.Login(certificate, request.Teilnehmer);
            DateRange wrong = request.VacationList?.FirstOrDefault(v => v.end < v.start);
            if (wrong != null)
                throw new ErvFault("WEBERV-1101", $"Der Urlaub vom {wrong.start:d} endet vor seinem Beginn ({wrong.end:d}).");
            Office.SetVacations(request.Teilnehmer, request.VacationList);
            return new GetVacationResponse1 { Teilnehmer = request.Teilnehmer, VacationList = Office.Vacations(request.Teilnehmer) };
        }
    }
}
