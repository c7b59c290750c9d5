using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Interfaces;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using LxRes = Garnodex.Resources.GarnodexRes;

namespace Garnodex.DatabaseManagement
{
    /// <summary>
    /// Class to check databases.
    /// </summary>
    public static class CheckDatabase
    {
        /// <summary>
        /// Checks a database specified by a given connection string and provider. It strarts a Task for that purpose.
        /// </summary>
        public static Task<CheckUpdateResult> CheckDocStoreDatabaseTaskAsync(IDocStoreAccess dsp, string docStoreConnectionString, string providerName)
        {
            Task<CheckUpdateResult> retValue = new Task<CheckUpdateResult>(() =>
            {
                bool createdLocally = false;
                ILxDisposableComposition comp = null;
                if (dsp == null)
                {
                    //Create new connection, as the global one might not match the connection in use.
                    comp = LxApp.Instance.Composition.GetDisposableComposition();
                    dsp = comp.GetExportedValue<IDocStoreAccess>();
                    dsp.Initialize(docStoreConnectionString, providerName);
                    createdLocally = true;
                }

                List<string> tables = new List<string>();
                var ret = dsp.CheckUpdate(tables);

                if (createdLocally)
                {
                    if (LxApp.Instance.DocStoreAccess != dsp) (dsp as IDisposable)?.Dispose();
                    if (comp != null) comp.Dispose();
                    dsp = null;
                }
                return ret;
            });
            retValue.Start();
            return retValue;
        }

        /// <summary>
        /// Checks a database specified by a given connection string and provider. It strarts a Task for that purpose.
        /// </summary>
        public static Task<CheckUpdateResult> CheckDatabaseTaskAsync(IObjectAccess op, string connectionString, string providerName)
        {
            Task<CheckUpdateResult> retValue = new Task<CheckUpdateResult>(() =>
            {
                bool createdLocally = false;
                ILxDisposableComposition comp = null;
                if (op == null)
                {
                    //Create new connection, as the global one might not match the connection in use.
                    comp = LxApp.Instance.Composition.GetDisposableComposition();
                    op = comp.GetExportedValue<IObjectAccess>();
                    op.Initialize(connectionString, providerName);
                    createdLocally = true;
                }
                List<string> tables = new List<string>();

                var RemoveRedundant = DrariLixApp.Instance.RunMode.HasFlag(AppRunMode.Subserver);

                var ret = op.CheckUpdate(tables, RemoveRedundant);

                if (createdLocally)
                {
                    if (LxApp.Instance.ObjectAccess != op) (op as IDisposable)?.Dispose();
                    if (comp != null) comp.Dispose();
                    op = null;
                }
                return ret;
            });
            retValue.Start();
            return retValue;
        }
    }
}
