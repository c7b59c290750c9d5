using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel.Design;
using System.Windows.Media;
using Garnodex.Controls;
using Garnodex.Excerpts.Entities;
using Garnodex.Helpers.Attributes;
using Garnodex.Helpers.Extensions;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.FieldTypes;
using Garnodex.Infrastructure.Interfaces;

namespace Garnodex.Excerpts.Adoption
{
	/// <summary>
	/// Describes one kind of adoption, which carries excerpt data into a case record through input
	/// and output field sets.
	/// </summary>
	public interface IAdoptionDefinition
	{
		/// <summary>
		/// Guid für das Definitionstype
		/// </summary>
		Guid TypeId { get; }

		/// <summary>
		/// Möglichkeiten der Eingabefelder
		/// </summary>
		IEnumerable<AdoptionFieldsDefinition> InputFieldSets { get; }

		/// <summary>
		/// Möglichkeiten der Ausgabefelder
		/// </summary>
		IEnumerable<AdoptionFieldsDefinition> OutputFieldSets { get; }

		/// <summary>
		/// Gibt an ob gleiche Quell und Zieltypen zulässig sind (z.B. DMG -> DMG, EZ -> EZ)
		/// </summary>
		bool SameAdoptionTypeAllowed { get; }

		/// <summary>
		/// Ranks this definition against the others; its meaning is set by whoever compares it.
		/// </summary>
		int Score { get; }

		/// <summary>
		/// Übernahmen die Automatisch ausgeführt werden
		/// </summary>
		IEnumerable<IAutoAdoptionDefinition> AutoAdoptions { get; }

		/// <summary>
		/// When true the definition acts as a command run through Execute instead of a field
		/// mapping.
		/// </summary>
		bool IsAction { get; }

		void Execute(NameValueCollection parameters);


		/// <summary>
		/// Captions, icon and brushes used to show the definition as an action button.
		/// </summary>
		string MultiActionCaption { get; }
		string SingleActionCaption { get;  }
		ImageSource ActionIcon { get; }
		Brush ActionForegroundBrush { get; }
		Brush ActionBackgroundBrush { get; }

		/// <summary>
		/// Builds the excerpt that matches the given adoption target.
		/// </summary>
		Excerpt CreateExcerpt(AdoptionTarget target);

		bool Hide { get; }
	}

	/// <summary>
	/// An adoption that runs without user interaction, with help text, a link and a resource type
	/// to explain it.
	/// </summary>
	public interface IAutoAdoptionDefinition
	{
		string AutoAdoptionInfoString { get; }

		string AutoAdoptionHelpText { get; }
		string AutoAdoptionHelpUri { get; }
		Type AutoAdoptionHelpResourceType { get; }


		Guid AutoAdoptionId { get; }

		/// <summary>
		/// Returns whether the excerpt was adopted into the target.
		/// </summary>
		bool AutoAdopt(Excerpt excerpt, AdoptionTarget target);
	}

	/// <summary>
	/// Fills the supplied list with adoption sources for the excerpt; the list is passed in and
	/// added to.
	/// </summary>
	public interface ICreateAdoptionSources
	{
		void CreateAdoptionSources(Excerpt excerpt, List<IAdoptionItem> adoptionSources);
	}


}
