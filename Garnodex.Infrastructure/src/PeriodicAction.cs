/*
 * Pairs a named command with the time span between its runs, under an id.
 */
using System;
using System.Windows.Input;

namespace Garnodex.Infrastructure
{
    public class PeriodicAction
    {
        public Guid Id { get; set; }
        public string Name { get; set; }
        public ICommand Command { get; set; }
        public TimeSpan Period { get; set; }
    }
}
