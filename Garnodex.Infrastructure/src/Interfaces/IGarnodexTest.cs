/*
 * Declares one runnable test with identifying metadata. ExecuteAsync writes into a TestResult
 * supplied by the caller instead of returning one.
 */
using System;
using System.Threading.Tasks;


namespace Garnodex.Infrastructure.Interfaces
{
    public interface IGarnodexTest
    {
        string Name { get; }

        string Nicename { get; }

        string Description { get; }

        string Category { get; }

        Guid Id { get; }


        Task ExecuteAsync(TestResult testResult);

    }
}
