/*
 * Central lookup of adoption definitions exported through MEF. The definitions are loaded once,
 * through InvokeOnDispatcher, and cached. GetAdoptionDefinitions finds the definitions that can
 * take an object's output fields. GetAdoptionTargets fills an AdoptionSource's Targets, one per
 * matching definition. Each target gets a caption and score, and an existing requested excerpt is
 * attached when one can still be loaded.
 */
using Garnodex.Helpers;
using Garnodex.Infrastructure;
using System;
using System.Collections.Generic;
using System.Linq;
namespace Garnodex.Excerpts.Adoption
{
    public class AdoptionRegistry
    {
        /// <summary>
        /// Created lazily on first access to Instance, without locking.
        /// </summary>
        private static AdoptionRegistry _Instance;

        private IEnumerable<IAdoptionDefinition> _AdoptionDefinitions;

        public static AdoptionRegistry Instance
        {
            get
            {
                if(_Instance == null)
                {
                    _Instance = new AdoptionRegistry();
                }
                return _Instance;
            }
        }

        public IEnumerable<IAdoptionDefinition> AdoptionDefinitions
        {
            get
            {
                // Loaded on the first read and kept after that, so later exports are not picked
                // up.
                if(_AdoptionDefinitions == null)
                {
                    InvokeOnDispatcher.Invoke(() =>
                    {
                        return _AdoptionDefinitions = LxApp.Instance.Composition.GetExportedValues<IAdoptionDefinition>();
                    });
                        
                }
                return _AdoptionDefinitions;
            }
        }

        /// <summary>
        /// Iterator: finds the definition whose TypeId equals the object's type id, then yields
        /// every definition with an input set matching the mandatory fields of any of its output
        /// sets. The break yields each definition at most once. If the object's type has no
        /// definition, nothing is yielded.
        /// </summary>
        public IEnumerable<IAdoptionDefinition> GetAdoptionDefinitions(LxObject lxObject)
        {
            var me = lxObject.GetTypeInfo().Id;
            var MyDefinition = Instance.AdoptionDefinitions.FirstOrDefault(a => a.TypeId == me);
            if(MyDefinition != null)
            {
                foreach(var defintion in Instance.AdoptionDefinitions)
                {
                    foreach(var fieldset in MyDefinition.OutputFieldSets)
                    {
                        if(defintion.InputFieldSets.Any(a => a.IsMatching(fieldset.MandatoryFields)))
                        {
                            yield return defintion;
                            break;
                        }
                    }
                }
            }
        }
        public static string GetAdoptionTargetCaption(string sourceCaption, TypeInfo typeInfo, bool hasExcerpt)
        {
            // Adds a "Group-Type" prefix to the name when the type belongs to a group that LxApp
            // can resolve.
            var grpinfo = typeInfo?.GroupId != null ? LxApp.Instance.GetTypeGroupInfo(typeInfo.GroupId.Value) : null;
            string cap;
            string typeName = typeInfo.Name;
            if (grpinfo != null)
            {
                typeName = $"{grpinfo.Name}-{typeName}";
            }
            
            // Uses the create text when no excerpt exists yet and the open text when one does.
            // Both formats get the type name as {0} and the source caption as {1}.
            if (!hasExcerpt)
                cap = string.Format(Resources.ExcerptsRes.CreateExcerptFor, typeName, sourceCaption);
            else
                cap = string.Format(Resources.ExcerptsRes.OpenExcerptFor, typeName, sourceCaption);
            return cap;
        }
        public void GetAdoptionTargets(Entities.Excerpt excerpt, AdoptionSource source)
        {
            var values = new HashSet<string>(source.SourceValues.AllKeys);
            var typeInfo = LxApp.Instance.GetTypeInfo(excerpt.GetType()); ;
            // Locking the source keeps the ContainsKey filter and the Add calls consistent if two
            // threads fill the same source.
            lock (source)
            {
                // Skips hidden definitions and those that already have a target. A repeated call
                // therefore adds only new targets, and Dictionary.Add never meets a duplicate key.
                foreach (var definition in AdoptionDefinitions.Where(a => !a.Hide && !source.Targets.ContainsKey(a.TypeId)))
                {
                    foreach (var inset in definition.InputFieldSets)
                    {
                        // Only the first matching input set of a definition is used; the breaks
                        // below stop at it.
                        if (inset.IsMatching(values))
                        {
                            // Action definitions get a score-0 target with their single-action
                            // caption and the matching parameters. No excerpt is looked up for
                            // them.
                            if (definition.IsAction)
                            {
                                var actionTarget = new AdoptionTarget(definition, definition.SingleActionCaption, 0, source.Occurence);
                                var parms = inset.GetMatchingParameters(source.SourceValues);
                                actionTarget.Parameters.Add(parms);
                                source.Targets.Add(actionTarget.Defintion.TypeId, actionTarget);
                                break;
                            }
                            // Finds the adoption recorded on the excerpt for this category,
                            // occurrence index and target type.
                            var requested = excerpt.RequestedAdoptions.Where(ra => ra.Category == source.CategoryId && ra.Index == source.Occurence &&
                            ra.ExcerptTypeId == definition.TypeId).FirstOrDefault();
                            Garnodex.Excerpts.Entities.Excerpt existingExcerpt = null;
                            if (requested != null)
                            {
                                // A deleted excerpt, or one that fails to load, is treated as
                                // absent, so the target offers to create a new one.
                                try
                                {
                                    existingExcerpt = requested.Excerpt?.GetObject<Entities.Excerpt>();
                                    if (existingExcerpt?.ObjectState == LxObjectState.Deleted)
                                        existingExcerpt = null;
                                }
                                catch(Exception)
                                {
                                    //LxObject be deleted so GetObject fails!
                                }
                            }
                            var defTyp = LxApp.Instance.GetTypeInfo(definition.TypeId);
                            int score = definition.Score;
                            // Adds 100 when the source excerpt's type and the target type share a
                            // group. For example, a definition Score of 10 becomes 110, which
                            // ranks same-group targets first.
                            if (typeInfo.GroupId != null)
                            {
                                if (defTyp.GroupId != null)
                                {
                                    if (typeInfo.GroupId.Value == defTyp.GroupId.Value)
                                        score += 100;
                                }
                            }
                            
                            var targetCapt = GetAdoptionTargetCaption(source.Caption, defTyp, existingExcerpt != null);
                            
                            var matchingParameters = inset.GetMatchingParameters(source.SourceValues);
                            var target = new AdoptionTarget(definition, targetCapt, score, source.Occurence);
                            target.Parameters.Add(matchingParameters);
                            target.Excerpt = existingExcerpt;
                            target.TypeInfo = defTyp;
                            source.Targets.Add(target.Defintion.TypeId, target);
                            break;
                        }
                    }
                }
            }
        }
    }
}
