/*
 * Exports data as a DataSet and returns modul and excerpttype through out arguments.
 */
using System.Data;

namespace Garnodex.Infrastructure.Interfaces
{
    public interface IExportable
    {
        DataSet Export(out string modul, out string excerpttype);
    }
}
