using System.Collections.Generic;
using Garnodex.Excerpts.Adoption;
using Garnodex.Infrastructure.Interfaces;

namespace Garnodex.Excerpts.SettingsPages
{
    /// <summary>
    /// Pairs one adoption source with its target.
    /// </summary>
    public struct AdoptionContainer
    {
        public AdoptionSource Source { get; set; }
        public AdoptionTarget Target { get; set; }
    }

    /// <summary>
    /// State of one multi-adoption run, passed to the confirmation dialog; both lists start empty.
    /// </summary>
    public class MultiAdoptionProcess
    {
        public MultiAdoptionProcess()
        {
            AdoptedExcerpts = new List<Entities.Excerpt>();
            Adoptions = new List<AdoptionContainer>();
        }
        // List of known Quellen and Ziele
        public List<AdoptionContainer> Adoptions { get; set; }

        // Exceprt's to save later: caption, base excerpt and a list of adopted excerpts
        public string Caption { get; set; }
        public Entities.Excerpt BaseExcerpt { get; set; }
        public List<Entities.Excerpt> AdoptedExcerpts { get; set; }
        public bool Done { get; set; }
    }
}
