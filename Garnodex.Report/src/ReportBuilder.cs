/*
 * Turns FlowDocument templates into filled reports driven by XML data, then renders them to XPS.
 * Template files are loaded and merged by block name, the result is cloned, and Instantiate walks
 * the clone recursively, reading directives such as IF, CONTEXT, SET and USE from each element's
 * Tag string and binding the element to an XML node. Parsed directives are cached per element in
 * ElementInfoCache and must be written back through SetElementInfo whenever they change, since
 * clones made from XAML carry the Tag and not the cache. Variables, functions and namespaces go
 * into a shared Context whose scopes open and close around each bound element. The ConvertXMLToXps
 * overloads choose page size, margins, footer and compression and pass the document to
 * DocumentHelper.CreateXpsDocument.
 */
using Garnodex.DocumentHelper;
using Garnodex.Helpers;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Logic;
using Garnodex.Report.Conversions;
using Garnodex.Report.XPathExtensions;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.IO.Packaging;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Web;
using System.Windows;
using System.Windows.Documents;
using System.Windows.Markup;
using System.Windows.Threading;
using System.Xml;
using System.Xml.XPath;
using Constants = Garnodex.DocumentHelper.Constants;

namespace Garnodex.Report
{
	/// <summary>
	/// One builder holds the state of a single build: the working Document, its Context and two
	/// caches. BuildFlowDocument creates a fresh builder per call, so nothing carries over between
	/// reports.
	/// </summary>
	public sealed class ReportBuilder
	{
		/// <summary>
		/// Holds variables, functions and namespaces declared by SET entries, and evaluates every
		/// expression and condition used during the build.
		/// </summary>
		private Context				Context;
		/// <summary>
		/// Maps USE names to elements found in Document. A name that matches nothing is cached as
		/// null, so it is searched only once.
		/// </summary>
		private readonly Dictionary<string, FrameworkContentElement> TemplateCache = new Dictionary<string, FrameworkContentElement>();

		private ReportBuilder()
		{
			this.Context = new Context();
			this.ElementInfoCache = new Dictionary<FrameworkContentElement, ElementInfo>();
		}

		/// <summary>
		/// Holds parsed Tag directives per element instance. The stored objects are mutable and
		/// shared with callers, so any Remove on them must be followed by SetElementInfo to keep
		/// the Tag text in step.
		/// </summary>
		private Dictionary<FrameworkContentElement, ElementInfo> ElementInfoCache;

		#region Tags

		/// <summary>
		/// Gets the element information.
		/// </summary>
		/// <param name="fce">The fce.</param>
		private ElementInfo GetElementInfo(FrameworkContentElement fce)
		{
			ElementInfo elementInfo = null;

			// Only elements whose Tag is a string carry directives; for any other Tag the result
			// is null and nothing is cached. On a cache miss the Tag is parsed once and the parsed
			// object is reused on later calls.
			if ( (fce != null) && (fce.Tag is string) && !ElementInfoCache.TryGetValue(fce, out elementInfo) )
			{
				ElementInfoCache[fce] = elementInfo = ElementInfo.Get(fce);
			}

			return elementInfo;
		}

		/// <summary>
		/// Gets the element information value.
		/// </summary>
		/// <param name="fce">The fce.</param>
		/// <param name="kind">The kind.</param>
		private string GetElementInfoValue(FrameworkContentElement fce, ElementInfoKind kind)
		{
			ElementInfo elementInfo = GetElementInfo(fce);

			// Null is returned both when the element has no directives and when the kind is
			// absent, so callers cannot tell the two cases apart.
			if ( elementInfo == null ) return null;

			return elementInfo.GetValue(kind);
		}

		/// <summary>
		/// Sets the element information.
		/// </summary>
		/// <param name="fce">The fce.</param>
		/// <param name="elementInfo">The element information.</param>
		private void SetElementInfo(FrameworkContentElement fce, ElementInfo elementInfo)
		{
			// The directives are written back as text so that serialization and later parsing see
			// the same set. A null info clears the Tag, after which GetElementInfo returns null
			// for this element.
			fce.Tag             = elementInfo?.ToString();
			ElementInfoCache[fce] = elementInfo;
		}

		#endregion

		/// <summary>
		/// Merges one document's top-level blocks into baseDocument. A block Name may address a
		/// parent as "Parent_Child", split at the last underscore, so "Header_Logo" targets a block
		/// named Logo inside Header. The Tag may carry BEFORE, AFTER or ADD TO with a target block
		/// name; these are checked in that order and only the first non-empty one is honoured. A
		/// clone of the block then replaces a same-named block under the chosen parent or is added
		/// to it.
		/// </summary>
		public static void MixInDocument(FlowDocument baseDocument, FlowDocument doc)
		{
			if ( (baseDocument != null) && (doc != null) )
			{
				foreach (var block in doc.Blocks)
				{
					FrameworkContentElement parent = baseDocument;
					string name = block.Name;
					string parentName = null;

					int nameDelim = (name != null) ? name.LastIndexOf('_') : -1;
					if (nameDelim >= 0)
					{
						parentName = name.Substring(0, nameDelim);
						name = name.Substring(nameDelim + 1);
					}

					if (parentName != null)
					{
						// When this lookup yields null, the block is not added at all, because the
						// parent check below fails.
						parent = baseDocument.GetBlock(parentName);
					}

					bool customInsert = false;
					ElementInfo elementInfo = ElementInfo.Get(block);
					Action<BlockCollection, Block> AddBlock = null;

					if ( elementInfo != null )
					{
						Block refBlock = null;
						string info = null;

						// The placement directive is removed once it has been consumed, so the Tag
						// written onto the copy below no longer carries it.
						if ( elementInfo.TryGetValue(ReportBuilder.ElementInfoKind.InsertBefore, out info) && !string.IsNullOrEmpty(info) )
						{
							elementInfo.Remove(ReportBuilder.ElementInfoKind.InsertBefore);
							customInsert = true;
							refBlock     = baseDocument.GetBlock(info);

							// A reference block that cannot be found leaves AddBlock null and
							// parent unchanged, so the block falls back to the parent taken from
							// its name.
							if ( refBlock != null )
							{
								AddBlock = (c, b) => c.InsertBefore(refBlock, b);
								// The block must go into the reference block's own parent, since
								// InsertBefore and InsertAfter need a sibling of refBlock.
								parent = refBlock.Parent as FrameworkContentElement;
							}
						}
						else if ( elementInfo.TryGetValue(ReportBuilder.ElementInfoKind.InsertAfter, out info) && !string.IsNullOrEmpty(info) )
						{
							elementInfo.Remove(ReportBuilder.ElementInfoKind.InsertAfter);
							customInsert = true;
							refBlock     = baseDocument.GetBlock(info);

							if ( refBlock != null )
							{
								AddBlock = (c, b) => c.InsertAfter(refBlock, b);
								parent = refBlock.Parent as FrameworkContentElement;
							}
						}
						else if ( elementInfo.TryGetValue(ReportBuilder.ElementInfoKind.AppendTo, out info) && !string.IsNullOrEmpty(info) )
						{
							elementInfo.Remove(ReportBuilder.ElementInfoKind.AppendTo);
							customInsert = true;
							// Unlike BEFORE and AFTER, a missing ADD TO target leaves parent null,
							// and the block is dropped.
							parent       = baseDocument.GetBlock(info);
						}
					}

					if ( parent != null )
					{
						// Cloning leaves doc unchanged, so the same document can be mixed into
						// several bases. The clone takes the short name, with the parent prefix
						// removed.
						var blockToAdd = block.CloneXaml();

						if ( !string.IsNullOrEmpty(name) ) blockToAdd.Name = name;

						if ( customInsert )
						{
							// The remaining directives are written back. An empty string instead
							// of null keeps the Tag a string, so the block still counts as tagged.
							// Blocks without a placement directive keep their original Tag.
							blockToAdd.Tag = ( ( elementInfo != null ) && elementInfo.Any() ) ? elementInfo.ToString() : "";
						}

						// An existing block of the same name under the parent is replaced in
						// place, so mixing in a document overrides named sections of the base.
						// Unnamed blocks are always added.
						var elem = !string.IsNullOrEmpty(name) ? parent.GetBlock(name) : null;
						if ( elem != null )
						{
							elem.ReplaceBlock(blockToAdd);
						}
						else
						{
							parent.AddBlock(blockToAdd, AddBlock);
						}
					}
				}
			}
		}

		/// <summary>
		/// Documents are merged in array order, so a later document can replace blocks that an
		/// earlier one added.
		/// </summary>
		public static void MixInDocuments(FlowDocument baseDocument, params FlowDocument[] docs)
		{
			foreach (var doc in docs)
			{
				MixInDocument(baseDocument, doc);
			}
		}

		/// <summary>
		/// Both the template file names and the data XML come from BaseLogic for the given object;
		/// only the XML root element is passed on.
		/// </summary>
		public static FlowDocument BuildFlowDocument(LxObject obj)
		{
			if ( obj == null ) throw new ArgumentNullException("obj");

			string[]   templateFileNames = BaseLogic.GetTemplates(obj);
			XmlDocument xml              = BaseLogic.GetXmlDocument(obj);

			return BuildFlowDocument(templateFileNames, xml.DocumentElement);
		}

		/// <summary>
		/// The first non-empty name becomes the main template, and every later file is mixed into
		/// it. A name not found as given is looked up under the program directory. The main file's
		/// directory goes into the context as BaseDirectory.
		/// </summary>
		public static FlowDocument BuildFlowDocument(string[] fileNames, XmlElement xmlRoot)
		{
			FlowDocument templateDocument = null;
			string baseDirectory = null;

			foreach (var fn in fileNames)
			{
				if ( !string.IsNullOrEmpty(fn) )
				{
					FlowDocument doc;
					bool isMain = (templateDocument == null);
					// Extension matching is exact and case-sensitive. Only ".rtf" loads as RTF
					// into an empty FlowDocument; anything else, including ".RTF", is parsed as
					// XAML and cast to FlowDocument.
					string extension = Path.GetExtension(fn);
					string fileName = fn;

					if ( !File.Exists(fileName) )
					{
						fileName = Path.Combine(LxApp.Instance.ProgramDir, fileName);
					}

					using (FileStream fs = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.Read))
					{
						switch (extension)
						{
							default:
							case ".xaml":
								doc = XamlReader.Load(fs) as FlowDocument;
								break;
							case ".rtf":
								doc = new FlowDocument();
								TextRange range = new TextRange(doc.ContentStart, doc.ContentEnd);
								range.Load(fs, DataFormats.Rtf);
								break;
						}
					}

					if ( isMain )
					{
						templateDocument = doc;
						baseDirectory = Path.GetDirectoryName(fileName);
					}
					else
					{
						MixInDocument(templateDocument, doc);
					}
				}
			}

			// The initializer runs on the new builder's Context before instantiation, so
			// BaseDirectory is available to every expression.
			return BuildFlowDocument(templateDocument, xmlRoot, ctx =>
			{
				ctx["BaseDirectory"] = baseDirectory;
			});
		}

		/// <summary>
		/// Works on a clone of templateDocument, so the caller's template stays untouched and can
		/// be reused. Instantiate runs once over the whole clone with xmlRoot as the data node, and
		/// the filled clone is returned.
		/// </summary>
		public static FlowDocument BuildFlowDocument(FlowDocument templateDocument, XmlElement xmlRoot, Action<Context> initializeContext = null)
		{
			List<FrameworkContentElement> cleanupFCEs = new List<FrameworkContentElement>();

			ReportBuilder rb = new ReportBuilder();
			rb.Document = templateDocument.CloneXaml();

			if ( initializeContext != null ) initializeContext(rb.Context);

			rb.Instantiate(rb.Document, xmlRoot);

			foreach (var el in cleanupFCEs)
			{
				el.RemoveElement();
			}

			return rb.Document;
		}

		/// <summary>
		/// Builds a copy of template for the element instance and returns it. Template and instance
		/// directives are merged, with instance values winning and SET entries merged by name.
		/// Local property values of the instance are copied onto the copy. Each child of the
		/// instance is then placed into the copy, after first being built from a matching template
		/// child where one exists. The merged info is handed back through elementInfo.
		/// </summary>
		private FrameworkContentElement CreateFromTemplate(FrameworkContentElement template, FrameworkContentElement instance, ref ElementInfo elementInfo)
		{
			var templateInstance = template.CloneXaml();

			if ( elementInfo != null )
			{
				// The instance's own USE is dropped before merging, so the result does not point
				// back at the template.
				elementInfo.Remove(ElementInfoKind.UseTemplate);
				elementInfo = ElementInfo.Merge(GetElementInfo(template), elementInfo);
			}
			else
			{
				var templateInfo = GetElementInfo(template);
				elementInfo = (templateInfo != null) ? ElementInfo.Merge(templateInfo) : null;
			}

			if ( elementInfo != null )
			{
				// TEMPLATE must not survive the merge, or Instantiate would treat the new copy as
				// a template and skip it. REPLACE is cleared in the same way, so the merged set
				// carries neither.
				elementInfo.Remove(ElementInfoKind.Template);
				elementInfo.Remove(ElementInfoKind.Replace);
			}

			// Copying every locally set property except Tag lets values set on the instance, such
			// as its Name, override the template's. Tag is skipped because the merged directives
			// are written just below.
			var eEnumerator = instance.GetLocalValueEnumerator();
			while ( eEnumerator.MoveNext() )
			{
				if ( eEnumerator.Current.Property.Name != "Tag" )
				{
					templateInstance.SetValue(eEnumerator.Current.Property, eEnumerator.Current.Value);
				}
			}


			SetElementInfo(templateInstance, elementInfo);

			// ToList takes a snapshot, because each child is detached from instance while the loop
			// runs.
			foreach (var subElem in instance.GetChildren().ToList())
			{
				string replaceElemName = null;
				string useTemplate     = null;
				var subElemInfo        = GetElementInfo(subElem);

				if ( subElemInfo != null )
				{
					replaceElemName = subElemInfo.GetValue(ElementInfoKind.Replace);
					// REPLACE is taken out and written back, so the child no longer carries it
					// once it has been placed.
					subElemInfo.Remove(ElementInfoKind.Replace);

					useTemplate = subElemInfo.GetValue(ElementInfoKind.UseTemplate);
					SetElementInfo(subElem, subElemInfo);
				}

				FrameworkContentElement templateElem = null;

				// With no USE, or with any USE other than "none" in any case, a child is built
				// from the template's only child of the same runtime type. Zero or several
				// candidates leave the child as it is: a template with one Paragraph and two
				// Sections matches a Paragraph child but not a Section.
				if ( string.IsNullOrEmpty(useTemplate) || (useTemplate.ToLower() != "none") )
				{
					var sameTypeTemplates = template.GetChildren().Where(e => e.GetType() == subElem.GetType());
					if ( sameTypeTemplates.Count() == 1 )
					{
						templateElem = sameTypeTemplates.First();
					}
				}

				FrameworkContentElement elemToAdd = (templateElem != null) ? CreateFromTemplate(templateElem, subElem, ref subElemInfo) : subElem;

				// An element can have only one parent in the tree, so it is detached before being
				// placed again.
				if ( elemToAdd.Parent != null ) elemToAdd.RemoveElement();

				if ( !string.IsNullOrEmpty(replaceElemName) )
				{
					// Replace targets are searched by Name within the new copy; a name that is not
					// found stops the build with an exception.
					FrameworkContentElement elemToReplace = templateInstance.List().FirstOrDefault(e => e.Name == replaceElemName);

					if ( elemToReplace != null )
					{
						elemToReplace.ReplaceElement(elemToAdd);
					}
					else
					{
						throw new Exception(string.Format("Element to replace does not exist: \"{0}\"", replaceElemName));
					}
				}
				else
				{
					// An element named "Content" inside the template marks where instance children
					// go; without one, they are added to the copy itself.
					var toBeContentContainer = templateInstance.List().FirstOrDefault(e => e.Name == "Content");
					( toBeContentContainer ?? templateInstance ).AddElement(elemToAdd);
				}
			}

			return templateInstance;
		}

		/// <summary>
		/// Templates are looked up by Name in the working Document, the first match wins, and the
		/// result is cached for the rest of this build.
		/// </summary>
		private FrameworkContentElement GetTemplate(string name)
		{
			FrameworkContentElement template = null;

			if ( TemplateCache.TryGetValue(name, out template) ) return template;

			TemplateCache[name] = template = Document.List().FirstOrDefault(e => e.Name == name);

			return template;
		}

		private FrameworkContentElement ResolveTemplateReference(FrameworkContentElement fce, ref ElementInfo elementInfo)
		{
			string useTemplate = (elementInfo != null) ? elementInfo.GetValue(ElementInfoKind.UseTemplate) : null;

			// USE "none" in any case means no template. Any other name must exist and must have
			// exactly the runtime type of fce, or the build throws.
			if ( !string.IsNullOrEmpty(useTemplate) && (useTemplate.ToLower() != "none") )
			{
				FrameworkContentElement template = GetTemplate(useTemplate);

				if ( template == null )
				{
					throw new Exception(string.Format("Template does not exist: \"{0}\"", useTemplate));
				}

				if ( !template.GetType().Equals(fce.GetType()) )
				{
					throw new Exception(string.Format("Template \"{0}\" is of type {1}, and cannot be used for instances of type {2}",
						useTemplate, template.GetType().Name, fce.GetType().Name));
				}

				var templateInstance = CreateFromTemplate(template, fce, ref elementInfo);
				// The template copy takes fce's place in the tree, and the rest of Instantiate
				// works on the copy.
				fce.ReplaceElement(templateInstance);
				fce = templateInstance;
			}

			return fce;
		}

		/// <summary>
		/// Fills one element from xmlNode and then recurses into its children. CONTEXT rebinds the
		/// data node: no match removes the element, one match binds to it, and several matches
		/// clone the element once per node that passes IF. With a node in hand, SET entries update
		/// Context, and IF then decides whether the element stays. Kept Runs get their ((...))
		/// variables replaced, UI containers get PROPERTY values, and children are processed with
		/// the same node.
		/// </summary>
		private void Instantiate(FrameworkContentElement fce, XmlNode xmlNode)
		{
			ElementInfo elementInfo = GetElementInfo(fce);

			// Template elements must stay in Document while the build runs, because GetTemplate
			// finds them there. Their removal is registered with Context as a cleanup action, and
			// the element itself is not filled.
			if ( (elementInfo != null) && elementInfo.ContainsKey(ElementInfoKind.Template) )
			{
				// this is a template and shouldn't be instantiated

				Context.AddCleanupAction(() => fce.RemoveElement(), fce.Parent);

				return;
			}

			// The template is resolved before the directives are read, so IF, CONTEXT and SET come
			// from the merged template and instance set.
			fce = ResolveTemplateReference(fce, ref elementInfo);

			// preserve "if" and "context" so we can re-instantiate them as necessary
			string cond = (elementInfo != null) ? elementInfo.GetValue(ElementInfoKind.Condition) : null;
			string ctx = (elementInfo != null) ? elementInfo.GetValue(ElementInfoKind.Context) : null;

			// CONTEXT is stripped and written back to the Tag before the XAML copy is taken, so
			// the clones do not select nodes again. IF stays in the Tag, so each clone checks it
			// against its own node.
			if ( !string.IsNullOrEmpty(ctx) )
			{
				elementInfo.Remove(ElementInfoKind.Context);
				SetElementInfo(fce, elementInfo);

				List<XmlNode> nodes = SelectNodes(xmlNode, ctx);
				int count = (nodes != null) ? nodes.Count() : 0;
				switch ( count )
				{
					case 0:
						xmlNode = null;
						break;
					// A single match only rebinds this element to that node; nothing is cloned.
					case 1:
						xmlNode = nodes.First();
						break;
					default:
						// With several matches, the original stays unbound and is removed at the
						// end, while the copies inserted after it take its place in node order.
						// For example, a CONTEXT that selects three nodes, one of which fails IF,
						// yields two copies bound to the other two.
						xmlNode = null;

						// nts is lazy, so Any, Count and Zip each run it again and evaluate IF per
						// node on every pass.
						var nts = nodes.Cast<XmlNode>().Where(nd => string.IsNullOrEmpty(cond) || Context.EvaluateCondition(cond, nd.CreateNavigator()));

						if ( nts.Any() )
						{
							// make a copy of the element string (to clone from)
							string xamlString = XamlWriter.Save(fce);

							// Each copy is parsed from the same saved XAML, so the copies share no
							// objects with fce or with each other.
							FrameworkContentElement[] newFCEs =
								Enumerable.Range(1, nts.Count())
								.Select(ix => (FrameworkContentElement)XamlReader.Parse(xamlString))
								.ToArray();

							// append the new elements after the existing fce
							fce.InsertElementsAfter(newFCEs);

							// now recurse down each of the new elements and this time, actually apply the xml condition and context
							foreach (var t in newFCEs.Zip(nts, (el, nd) => new { elem = el, node = nd }))
							{
								Instantiate(t.elem, t.node);
							}
						}

						break;
				}

			}

			// Without a data node the element is removed; this path also covers CONTEXT with zero
			// or several matches.
			if ( xmlNode != null )
			{
				// The scope opened here is closed only after all children are done, so it brackets
				// the whole subtree.
				Context.BeginScope(fce);

				var nav = xmlNode.CreateNavigator();
				var varTable = elementInfo != null ? elementInfo.GetVarTable() : null;

				if ( varTable != null )
				{
					// SET entries run in their written order and before IF, so the condition and
					// all text below can use them. A key of the form "Name@Attr" or "@Attr" sets a
					// dependency property, "f(x)" defines a function, "xmlns" or "xmlns:p" adds a
					// namespace, and any other key is a variable.
					foreach (var kvp in varTable)
					{
						if ( kvp.Key.Contains('@') )
						{
							// "Run1@FontSize" sets FontSize on every object that
							// FindDependencyObjectsByNameOrType returns for "Run1", while
							// "@FontSize" sets it on fce itself. More than one '@', or a blank
							// attribute name, throws.
							var fceAndAttr = kvp.Key.Split('@');

							if ( fceAndAttr.Count() == 2 && !string.IsNullOrWhiteSpace(fceAndAttr[1]) )
							{
								for (int i = 0; i < 2; i++) fceAndAttr[i] = fceAndAttr[i].Trim();

								if ( string.IsNullOrEmpty(fceAndAttr[0]) )
								{
									// current
									SetAttribute(fce, fceAndAttr[1], Context.EvaluateExpression(kvp.Value, nav));
								}
								else
								{
									foreach (var dependencyObject in fce.FindDependencyObjectsByNameOrType(fceAndAttr[0]).ToList())
									{
										SetAttribute(dependencyObject, fceAndAttr[1], Context.EvaluateExpression(kvp.Value, nav));
									}
								}
							}
							else
							{
								throw new Exception(string.Format("Invalid attribute specification: {0}", kvp.Key));
							}
						}
						else if ( kvp.Key.Contains('(') )
						{
							// function: functionname(params) = expression
							Context.SetFunction(kvp.Key, kvp.Value);
						}
						else if ( kvp.Key.StartsWith("xmlns:") || ( kvp.Key == "xmlns" ) )
						{
							// Substring(5) drops "xmlns" and TrimStart drops the colon, so
							// "xmlns:a" registers prefix "a" and a plain "xmlns" registers the
							// empty prefix.
							Context.AddNamespace(kvp.Key.Substring(5).TrimStart(':'), kvp.Value);
						}
						else
						{
							// Value forms, tried in this order: "{...}" is a deferred expression,
							// "{[...]}" a deferred text template, "[...]" a text template resolved
							// now against the current node, and anything else an expression
							// evaluated now. For example, "[No. ((Number))]" with Number
							// evaluating to 7 stores "No. 7". An empty value skips both bracket
							// forms, because FirstOrDefault yields '\0' and Last is never reached.
							string expr = kvp.Value;

							if ( (expr.FirstOrDefault() == '{') && (expr.Last() == '}') )
							{
								// The braced forms store a function instead of a value. It runs
								// each time the variable is read and evaluates without a
								// navigator.
								expr = expr.Substring(1, expr.Length - 2);

								if ( ( expr.FirstOrDefault() == '[') && (expr.Last() == ']') )
								{
									// The lambda captures expr, so the embedded ((...)) parts are
									// resolved again on every read.
									Context.SetValueFunction(kvp.Key, (ctx) =>
									{
										return ResolveTextVariables(expr.Substring(1, expr.Length - 2), (v) => ctx.EvaluateExpressionAsString(v, null));
									});
								}
								else
								{
									// simple context setter: "key = fullyqualified.xpath.expressionString"
									Context.SetValueFunction(kvp.Key, (ctx) => ctx.EvaluateExpression(expr, null));
								}
							}
							else if ( ( expr.FirstOrDefault() == '[') && ( expr.Last() == ']' ) )
							{
								// expression with embedded expressions: "key = [localexpression: {expression1}-{expression2}]"
								Context[kvp.Key] = ResolveTextVariables(expr.Substring(1, expr.Length - 2), 
									(v) => Context.EvaluateExpressionAsString(v, nav));

							}
							else
							{
								// literal: "key = value" or "key = localexpressionstring"
								Context[kvp.Key] = Context.EvaluateExpression(expr, nav);
							}
						}
					}
				}

				// IF runs after SET, so it can test the variables just set. A false result removes
				// the element and all of its content.
				if ( string.IsNullOrEmpty(cond) || Context.EvaluateCondition(cond, nav) )
				{
					// handle internal text variables of Run element
					switch ( fce )
					{
						// Only Run text is scanned here for ((...)) variables.
						case Run run:
							run.Text = ResolveTextVariables(run.Text, v => Context.EvaluateExpressionAsString(v, nav));
							break;
						// UI containers apply PROPERTY entries to their hosted control; when there
						// is no child or no directive, nothing is set.
						case InlineUIContainer iuc:
							if ( iuc.Child != null && elementInfo != null)
								SetPropertyOnUIElement(iuc.Child, elementInfo, nav);
							break;
						case BlockUIContainer buc:
							if ( buc.Child != null && elementInfo != null)
								SetPropertyOnUIElement(buc.Child, elementInfo, nav);
							break;
					}

					// ToList takes a snapshot, because instantiating a child can remove it,
					// replace it or insert copies next to it.
					foreach (var child in fce.GetChildren().ToList())
					{
						Instantiate(child, xmlNode);
					}
				}
				else
				{
					// remove element, as the condition failed
					fce.RemoveElement();
				}

				// EndScope pairs with the BeginScope above on both paths, whether the element was
				// kept or removed.
				Context.EndScope();
			}
			else
			{
				fce.RemoveElement();
			}
		}

		/// <summary>
		/// A conversion registered for the element type and property name is preferred. Otherwise a
		/// public CLR property of that name is set after Convert.ChangeType, and names that match
		/// neither are ignored.
		/// </summary>
		private void SetPropertyOnUIElement(UIElement element, ElementInfo elementInfo, XPathNavigator nav)
		{
			var type = element.GetType();

			foreach (var kvp in GetPropertyCollection(elementInfo, nav))
			{
				var convertion = ConvertPropertyToUIProperty.Instance.GetConversion(type, kvp.Key);
				if (convertion != null)
				{
					convertion(element, kvp.Value);
				}
				else
				{
					var p = type.GetProperty(kvp.Key);
					if (p != null) p.SetValue(element, Convert.ChangeType(kvp.Value, p.PropertyType), null);
				}
			}
		}

		/// <summary>
		/// PROPERTY is a comma-separated list of Name=value pairs whose values may contain ((...))
		/// variables resolved against nav. Names are not trimmed, so "Width=((w))" works, but
		/// "Width = 10" yields the name "Width " with a trailing space. A comma always ends a pair,
		/// text after a second '=' is dropped, a pair without '=' throws, and a repeated name keeps
		/// its last value.
		/// </summary>
		private Dictionary<string, string> GetPropertyCollection(ElementInfo elementInfo, XPathNavigator nav)
		{
			Dictionary<string, string> result = new Dictionary<string, string>();
			string properties = elementInfo.GetValue(ElementInfoKind.Property);
			if ( properties == null ) return result;
			var arr = properties.Split(',').Select(a => a.Trim().Split('='));

			foreach (var p in arr)
			{
				result[p[0]] = ResolveTextVariables(p[1], (v) => Context.EvaluateExpressionAsString(v, nav));
			}

			return result;
		}

		/// <summary>
		/// Replaces every ((name)) in text with resolveTextVarFunc(name), and text without that
		/// pattern comes back unchanged. For "(((x)))" the captured name is "(x)"; that case
		/// resolves the inner "((x))" recursively and wraps the result in one pair of parentheses.
		/// </summary>
		public static string ResolveTextVariables(string text, Func<string, string> resolveTextVarFunc)
		{
			return TextVariableRegex.Replace(text, m =>
			{
				string name = m.Groups["Name"].Value;

				if ( !string.IsNullOrEmpty(name) && ( name[0] == '(' ) )
				{
					// it's a nested variable
					return string.Format("({0})", ResolveTextVariables(m.Value.Substring(1, m.Value.Length - 2), resolveTextVarFunc));
				}

				try
				{
					// When resolving the whole name throws, a name of the form
					// "prefix{inner}suffix" gets a second try: only inner is resolved, and a
					// non-empty result is wrapped in the literal prefix and suffix. For example,
					// "((EUR {Price}))" with Price "12" gives "EUR 12", while an empty Price gives
					// an empty result without prefix or suffix. Any other failure is rethrown.
					return resolveTextVarFunc(name);
				}
				catch (Exception ex)
				{
					int open = name.IndexOf('{');

					if ( open >= 0 )
					{
						int close = name.LastIndexOf('}');

						if ( close > open )
						{
							string prefix = null;
							string suffix = null;

							prefix = name.Substring(0, open);
							suffix = name.Substring(close + 1);

							string val = resolveTextVarFunc(name.Substring(open + 1, close - open - 1));

							if ( !string.IsNullOrEmpty(val) )
							{
								return prefix + val + suffix;
							}

							return val;
						}
					}

					throw ex;
				}
			});
		}

		// very clumsy way to convert and cast value to dependency property, but we don't have any better option..
		private static void SetAttribute(DependencyObject dependencyObject, string attr, object value)
		{
			// Finds the public static field named attr plus "Property", including inherited ones,
			// so "FontSize" finds FontSizeProperty. A value the property accepts is set directly.
			// Otherwise a non-string value goes through the property's TypeConverter, and failing
			// that its string form goes through ConvertFromInvariantString. Unknown attributes,
			// and values that no path can convert, throw.
			var type = dependencyObject.GetType();

			var fieldInfo = type.GetField(attr + "Property", BindingFlags.Static | BindingFlags.Public | BindingFlags.FlattenHierarchy);
			var dependencyProperty = (fieldInfo != null) ? (fieldInfo.GetValue(null) as DependencyProperty) : null;

			if ( dependencyProperty != null )
			{
				if ( dependencyProperty.IsValidValue(value) )
				{
					dependencyObject.SetValue(dependencyProperty, value);
				}
				else
				{
					TypeConverter conv = DependencyPropertyDescriptor.FromProperty(dependencyProperty, type).Converter;

					bool done = false;
					Exception exception = null;

					// Strings skip this step and go straight to the invariant-string path below.
					if ( ( conv != null ) && !value.GetType().Equals(typeof(string)) && conv.CanConvertFrom(value.GetType()) )
					{
						try
						{
							dependencyObject.SetValue(dependencyProperty, conv.ConvertFrom(value));
							done = true;
						}
						catch (Exception ex)
						{
							exception = ex;
						}
					}

					if (!done)
					{
						if ( ( conv != null ) && ( conv.CanConvertFrom(typeof(string)) ) )
						{
							dependencyObject.SetValue(dependencyProperty, conv.ConvertFromInvariantString(Function.GetStringValue(value)));
						}
						else
						{
							throw exception ?? new Exception(string.Format("\"{0}\" is not a valid value for dependency property \"{1}\"", value, attr));
						}
					}
				}
			}
			else
			{
				throw new Exception(string.Format("Dependency property \"{0}\" does not exist in {1}", attr, type.Name));
			}
		}

		#region Element Info

		/// <summary>
		/// Holds the parsed directive set for one element, mapping each kind to its text. The Tag
		/// syntax is "KEYWORD value" parts separated by ';' outside quotes and brackets, for
		/// example "IF count(Item) &gt; 0; SET a = 1, b = 2; USE Row". Keywords match
		/// case-insensitively, and each kind may occur only once.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1812:AvoidUninstantiatedInternalClasses")]
		private class ElementInfo : Dictionary<ElementInfoKind, string>
		{
			/// <summary>
			/// Order matters here, because a part is assigned to the first keyword it starts with.
			/// ToString uses the same table, so printed text parses back to the same set.
			/// </summary>
			private static readonly Tuple<string, ReportBuilder.ElementInfoKind>[] ElementInfoKindMap =
			new Tuple<string, ElementInfoKind>[]
			{
				new Tuple<string, ElementInfoKind>("REQUIRES", ElementInfoKind.Requires),
				new Tuple<string, ElementInfoKind>("TEMPLATE", ElementInfoKind.Template),
				new Tuple<string, ElementInfoKind>("CONTEXT", ElementInfoKind.Context),
				new Tuple<string, ElementInfoKind>("REPLACE", ElementInfoKind.Replace),
				new Tuple<string, ElementInfoKind>("ADD TO", ElementInfoKind.AppendTo),
				new Tuple<string, ElementInfoKind>("BEFORE", ElementInfoKind.InsertBefore),
				new Tuple<string, ElementInfoKind>("AFTER", ElementInfoKind.InsertAfter),
				new Tuple<string, ElementInfoKind>("SET", ElementInfoKind.SetVar),
				new Tuple<string, ElementInfoKind>("USE", ElementInfoKind.UseTemplate),
				new Tuple<string, ElementInfoKind>("IF", ElementInfoKind.Condition),
				new Tuple<string, ElementInfoKind>("PROPERTY", ElementInfoKind.Property),
			};

			private ElementInfo(Dictionary<ElementInfoKind, string> elemInfo) : base(elemInfo) { }

			private ElementInfo(string str)
			{
				FromString(str);
			}

			public static ElementInfo Get(FrameworkContentElement fce)
			{
				// Each call returns a fresh parse; reuse across calls comes from GetElementInfo's
				// cache.
				if ( ( fce == null ) || !( fce.Tag is string ) ) return null;

				return new ElementInfo((string)fce.Tag);
			}

			/// <summary>
			/// Combines sets from left to right: for a kind present in both, the later value wins,
			/// except SET, whose variable lists are merged by name. For example, "a = 1, b = 2"
			/// merged with "b = 3, c = 4" gives "a = 1, b = 3, c = 4": the earlier order comes
			/// first, shared names take the later value, and new names are appended.
			/// </summary>
			public static ElementInfo Merge(params ElementInfo[] elemInfos)
			{
				Func<ElementInfoKind, string, string, string> MergeValues = (kind, value1, value2) =>
				{
					if ( kind == ElementInfoKind.SetVar )
					{
						List<string> res = new List<string>();

						var stable = CreateVarTable(value1);
						var ttable = CreateVarTable(value2);

						foreach (var kvps in stable)
						{
							var kvpt = ttable.FirstOrDefault(kvp => kvp.Key == kvps.Key);

							// FirstOrDefault returns a default pair with a null key when there is
							// no match, and this is how a missing name is detected.
							if (kvpt.Key != kvps.Key)
							{
								kvpt = kvps;
							}
							else
							{
								ttable.Remove(kvpt);
							}

							res.Add(string.Format("{0} = {1}", kvpt.Key, kvpt.Value));
						}

						foreach (var s in ttable)
						{
							res.Add(string.Format("{0} = {1}", s.Key, s.Value));
						}

						return string.Join(", ", res);
					}

					return value2;
				};

				return new ElementInfo(MergeDictionaries<ElementInfoKind, string>(MergeValues, elemInfos));
			}

			/// <summary>
			/// Splits str at separator only when outside single quotes and balanced (), [] and {}.
			/// For example, "a = f(1, 2), b = 'x,y'" split on ',' gives "a = f(1, 2)" and " b =
			/// 'x,y'"; parts are not trimmed. A string without the separator is returned whole
			/// without any bracket check. Otherwise a stray closing bracket, an odd number of
			/// quotes or unclosed brackets throw, and the error surfaces lazily while the caller
			/// enumerates.
			/// </summary>
			private static IEnumerable<string> SmartSplit(string str, char separator, StringSplitOptions options = StringSplitOptions.None)
			{
				if ( str.IndexOf(separator) < 0 )
				{
					yield return str;
				}
				else
				{
					char[]       specialChars    = new char[] { '(', ')', '[', ']', '{', '}', '\'', separator };
					Stack<char>  expectedBrackets = new Stack<char>();
					int          lastIndex        = 0;
					bool         quoted           = false;

					for (int p = str.IndexOfAny(specialChars); p >= 0; p = str.IndexOfAny(specialChars, p + 1))
					{
						switch ( str[p] )
						{
							// Brackets inside quotes are ignored; continue moves the outer loop on
							// to the next special character.
							case '(': if ( quoted ) continue; expectedBrackets.Push(')'); continue;
							case '[': if ( quoted ) continue; expectedBrackets.Push(']'); continue;
							case '{': if ( quoted ) continue; expectedBrackets.Push('}'); continue;
							case ')':
							case ']':
							case '}':
								if ( !quoted && ( !expectedBrackets.Any() || ( expectedBrackets.Pop() != str[p] ) ) ) throw new Exception(string.Format("Unexpected closing bracket: {0}", str[p]));
								continue;
							case '\'': quoted = !quoted; continue;
						}

						// Only a separator at bracket depth zero and outside quotes ends a part.
						if ( !quoted && !expectedBrackets.Any() )
						{
							yield return str.Substring(lastIndex, p - lastIndex);

							lastIndex = p + 1;
						}
					}

					if ( quoted ) throw new Exception("Incorrect number of quotes!");
					if ( expectedBrackets.Any() ) throw new Exception("Too many opening brackets!");

					yield return str.Substring(lastIndex);
				}
			}

			/// <summary>
			/// Parses "name = value, ..." into ordered pairs. Each entry is cut at its first '='
			/// only, so values may contain '='. Spaces and '$' are trimmed from names, so "$a" and
			/// "a" are the same variable. An entry without '=' throws, empty names are dropped, and
			/// null or empty input yields null.
			/// </summary>
			private static List<KeyValuePair<string, string>> CreateVarTable(string str)
			{
				if ( !string.IsNullOrEmpty(str) )
				{
					return SmartSplit(str, ',')
						.Where(s => !string.IsNullOrWhiteSpace(s))
						.Select(s => s.Split(new char[] { '=' }, 2))
						.Select(strs => new KeyValuePair<string, string>(strs[0].Trim(' ', '$'), strs[1].Trim()))
						.Where(kvp => !string.IsNullOrEmpty(kvp.Key))
						.ToList();
				}
				else
				{
					return null;
				}
			}

			/// <summary>
			/// Returns the comma-separated names with spaces and '$' trimmed and empty ones
			/// dropped. Unlike CreateVarTable, it splits without regard to brackets or quotes.
			/// </summary>
			private static List<string> CreateVarList(string str)
			{
				if ( !string.IsNullOrEmpty(str) )
				{
					return str.Split(',').Select(s => s.Trim(' ', '$')).Where(s => !string.IsNullOrEmpty(s)).ToList();
				}
				else
				{
					return null;
				}
			}

			/// <summary>
			/// Null dictionaries are skipped. The first non-null one is copied, and each later one
			/// is folded in: shared keys go through mergeValues (or take the later value), new keys
			/// are added, and keys only in the running result stay. If every input is null, the
			/// result is null.
			/// </summary>
			public static Dictionary<TKey, TValue> MergeDictionaries<TKey, TValue>(Func<TKey, TValue, TValue, TValue> mergeValues = null, params Dictionary<TKey, TValue>[] dicts)
			{
				Dictionary<TKey, TValue> newDict = null;

				foreach (var dict in dicts.Where(d => d != null))
				{
					if ( newDict == null )
					{
						newDict = new Dictionary<TKey, TValue>(dict);
						continue;
					}

					// The entry list is built in full before the loop, because newDict is written
					// while the entries are applied. Tag 2 marks keys that stay as they are.
					var entries = newDict.Where(kvp => dict.ContainsKey(kvp.Key)).Select(kvp => Tuple.Create(1, kvp.Key, kvp.Value, dict[kvp.Key]))
						.Union(newDict.Where(kvp => !dict.ContainsKey(kvp.Key)).Select(kvp => Tuple.Create(2, kvp.Key, kvp.Value, default(TValue))))
						.Union(dict.Where(kvp => !newDict.ContainsKey(kvp.Key)).Select(kvp => Tuple.Create(3, kvp.Key, default(TValue), kvp.Value)))
						.ToList();

					foreach (var entry in entries)
					{
						switch ( entry.Item1 )
						{
							case 1:
								newDict[entry.Item2] = (mergeValues != null) ? mergeValues(entry.Item2, entry.Item3, entry.Item4) : entry.Item4;
								break;
							case 3:
								newDict[entry.Item2] = entry.Item4;
								break;
						}
					}
				}

				return newDict;
			}

			/// <summary>
			/// Each non-blank part must start with a known keyword, and each kind may appear only
			/// once; otherwise parsing throws and quotes the offending text.
			/// </summary>
			private void FromString(string str)
			{
				foreach (var part in SmartSplit(str, ';').Where(s => !string.IsNullOrWhiteSpace(s)))
				{
					string data;
					ElementInfoKind kind = GetElementInfoKind(part, out data);

					if ( kind != ElementInfoKind.None )
					{
						if ( !ContainsKey(kind) )
							this[kind] = data;
						else
							throw new Exception(string.Format("{0} occurs twice in: \"{1}\"", kind, str));
					}
					else
					{
						throw new Exception(string.Format("Invalid element info: \"{0}\"", part));
					}
				}
			}

			/// <summary>
			/// Serializes the set back as "KEYWORD value" parts joined by "; ", in dictionary
			/// enumeration order. Kinds without a keyword in the table are left out.
			/// </summary>
			public override string ToString()
			{
				var list = new List<string>();

				foreach (var i in this)
				{
					var kindMap = ElementInfoKindMap.FirstOrDefault(t => t.Item2 == i.Key);

					if (kindMap != null)
						list.Add(string.Format("{0} {1}", kindMap.Item1, i.Value));
				}

				return string.Join("; ", list);
			}

			public string GetValue(ElementInfoKind kind)
			{
				string result;
				
				return TryGetValue(kind, out result) ? result : null;
			}

			public List<KeyValuePair<string, string>> GetVarTable()
			{
				return CreateVarTable(GetValue(ElementInfoKind.SetVar));
			}

			/// <summary>
			/// Trims the part, matches a keyword prefix case-insensitively, then strips spaces, ':'
			/// and '=' that follow it. For example, "if: x &gt; 1" gives Condition with "x &gt; 1",
			/// and "add to=Body" gives AppendTo with "Body". When no keyword matches, the result is
			/// None with the trimmed text as data.
			/// </summary>
			private static ElementInfoKind GetElementInfoKind(string str, out string data)
			{
				ElementInfoKind result = ElementInfoKind.None;

				if ( !string.IsNullOrWhiteSpace(str) )
				{
					str = str.Trim();

					var kindMap = ReportBuilder.ElementInfo.ElementInfoKindMap.FirstOrDefault(t => str.StartsWith(t.Item1, StringComparison.InvariantCultureIgnoreCase));

					if ( kindMap != null )
					{
						result = kindMap.Item2;
						str = str.Substring(kindMap.Item1.Length).TrimStart(new char[] { ' ', ':', '=' });
					}

					data = str;
				}
				else
				{
					data = null;
				}

				return result;
			}
		}

		/// <summary>
		/// These are the directive kinds stored in ElementInfo; None marks text that matched no
		/// keyword.
		/// </summary>
		private enum ElementInfoKind
		{
			None,
			Condition,
			Context,
			InsertBefore,
			InsertAfter,
			AppendTo,
			UseTemplate,
			Replace,
			SetVar,
			Requires,
			Template,
			Property,
		}

		/// <summary>
		/// Gives device-independent pixels per unit. WPF uses 96 per inch, so a centimetre is 96 /
		/// 2.54 ≈ 37.8 px and a point is 96 / 72 ≈ 1.33 px.
		/// </summary>
		private struct PixelUnitFactor
		{
			public const double Px = 1.0;
			public const double Inch = 96.0;
			public const double Cm = Inch / 2.54;
			public const double Pt = Inch / 72.0;
		}

		#endregion

		#region public methods

		/// <summary>
		/// Returns a builder with a fresh Context and empty caches, so callers can use SelectNodes
		/// or EvaluateAsString outside a build.
		/// </summary>
		public static ReportBuilder CreateInstance()
		{
			return new ReportBuilder();
		}

		/// <summary>
		/// Evaluates expressionString as a node set relative to xmlNode through Context, so
		/// namespaces and functions declared there apply.
		/// </summary>
		public List<XmlNode> SelectNodes(XmlNode xmlNode, string expressionString)
		{
			return ListNodes(Context.EvaluateExpression(expressionString, XPathResultType.NodeSet, xmlNode.CreateNavigator()) as XPathNodeIterator);
		}

		/// <summary>
		/// Keeps only results backed by XmlNode objects, in iterator order, and skips any other
		/// underlying objects.
		/// </summary>
		private static List<XmlNode> ListNodes(XPathNodeIterator nodeIterator)
		{
			var list = new List<XmlNode>();

			while (nodeIterator.MoveNext())
			{
				object uo = nodeIterator.Current.UnderlyingObject;
				if ( uo is XmlNode ) list.Add((XmlNode)uo);
			}

			return list;
		}

		/// <summary>
		/// Evaluates any expression, reports its XPath result type through resultType, and returns
		/// its string form via Function.GetStringValue.
		/// </summary>
		public string EvaluateAsString(XmlNode xmlNode, string expressionString, out XPathResultType resultType)
		{
			return Function.GetStringValue(Context.EvaluateExpression(expressionString, out resultType, xmlNode.CreateNavigator()));
		}

		/// <summary>
		/// Converts the FlowDocument to XPS
		/// </summary>
		/// <param name="flowDocument"></param>
		/// <returns>
		/// Flowdocument as xps, or <c>null</c> on conversion error.
		/// </returns>
		public static Uri ConvertFlowDocumentToXps(FlowDocument flowDocument)
		{
			// Uses fixed A4 pages with a centred footer section, normal compression and a new Guid
			// in the memorystream URI, so each call writes to its own target. A null document, or
			// any exception during creation, ends in a null return.
			if ( flowDocument != null )
			{
				try
				{
					CompressionOption myCompressionOption = CompressionOption.Normal;

					PageDefinition definition = new PageDefinition();
					definition.PageSize = Constants.Print.A4;

					// footer info
					StringBuilder footerInfo = new StringBuilder();
					// The footer is passed as XAML text: a Section named pageFooter whose
					// paragraph holds the @PageNumber and @PageCount tokens.
					footerInfo.Append("<Section Name=\"pageFooter\">");
					footerInfo.Append("<Paragraph TextAlignment=\"Center\">");
					footerInfo.Append("Seite @PageNumber von @PageCount");
					footerInfo.Append("</Paragraph>");
					footerInfo.Append("</Section>");
					definition.FooterTemplate = footerInfo.ToString();
					footerInfo = null;

					// CmToPx(2) ≈ 75.6 px of footer height, and CmToPx(1.5) ≈ 56.7 px of margin on
					// every side.
					definition.FooterHeight = CmToPx(2);
					definition.Margins = new Thickness(CmToPx(1.5));

					// create xps document
					return DocumentHelper.DocumentHelper.CreateXpsDocument(
							Dispatcher.FromThread(System.Threading.Thread.CurrentThread)
						, flowDocument
						, definition
						, myCompressionOption
						, new Uri(string.Format("memorystream://XMLXPS_{0:N}.xps", Guid.NewGuid()))
						, true);
				}
				catch (Exception exception)
				{
					new Exception("Error while generating Report", exception);
				}
				finally
				{
					flowDocument = null;
				}
			}

			return null;
		}

		/// <summary>
		/// Converts the XML file with RTF-Templates to XPS
		/// </summary>
		/// <param name="documentFile"></param>
		/// <param name="root"></param>
		/// <returns>
		/// XML xps, or <c>null</c> on conversion error.
		/// </returns>
		public static Uri ConvertXMLToXps(string documentFile, XmlElement root)
		{
			// Loads one template file by the same path and extension rules as BuildFlowDocument
			// and converts it without instantiating it; root only supplies the page settings.
			if ( string.IsNullOrEmpty(documentFile) ) return null;

			FlowDocument templateDocument;

			string extension = Path.GetExtension(documentFile);

			if ( !File.Exists(documentFile) )
			{
				documentFile = Path.Combine(LxApp.Instance.ProgramDir, documentFile);
			}

			using (FileStream fs = System.IO.File.Open(documentFile, FileMode.Open, FileAccess.Read))
			{
				switch (extension)
				{
					default:
					case ".xaml":
						templateDocument = XamlReader.Load(fs) as FlowDocument;
						break;
					case ".rtf":
						templateDocument = new FlowDocument();
						TextRange range = new TextRange(templateDocument.ContentStart, templateDocument.ContentEnd);
						range.Load(fs, DataFormats.Rtf);
						break;
				}
			}

			return ConvertXMLToXps(templateDocument, root);
		}

		/// <summary>
		/// Converts the XML file with RTF-Templates to XPS
		/// </summary>
		/// <param name="fileNames"></param>
		/// <param name="root"></param>
		/// <returns>
		/// XML xps, or <c>null</c> on conversion error.
		/// </returns>
		public static Uri ConvertXMLToXps(string[] fileNames, XmlElement root)
		{
			// Builds and fills the report from the template files, then converts it, using the
			// same root for page settings.
			return ConvertXMLToXps(BuildFlowDocument(fileNames, root), root);
		}

		/// <summary>
		/// Converts the XML file with RTF-Templates to XPS
		/// </summary>
		/// <param name="flowDocument"></param>
		/// <param name="root"></param>
		/// <returns>
		/// XML xps, or <c>null</c> on conversion error.
		/// </returns>
		public static Uri ConvertXMLToXps(FlowDocument flowDocument, XmlElement root)
		{
			// Page settings come from child elements of root. PaperSize A3, A3L, A4 or A4L picks
			// the size, and any other value keeps A4. A KatasterReport child switches to
			// uncompressed output with zero margins and no footer. In that case PaperOrientation
			// Landscape swaps width and height of whatever size was already chosen, including A3L
			// or A4L.
			if ( flowDocument != null )
			{
				try
				{
					var myCompressionOption = CompressionOption.Normal;
					PageDefinition definition   = new PageDefinition();
					definition.PageSize = Constants.Print.A4;

					// root["PaperSize"] is the first child element with that name, and its text
					// must match exactly, including case.
					if ( root["PaperSize"] != null )
					{
						switch (root["PaperSize"].InnerText)
						{
							case "A3":
								definition.PageSize = Constants.Print.A3;
								break;
							case "A3L":
								definition.PageSize = Constants.Print.A3_LandScape;
								break;
							case "A4":
								definition.PageSize = Constants.Print.A4;
								break;
							case "A4L":
								definition.PageSize = Constants.Print.A4_LandScape;
								break;
						}
					}

					// disable Compression and header/footer for Kataster-Reports
					if ( root["KatasterReport"] != null )
					{
						if ( root["PaperSize"] != null && root["PaperSize"].InnerText == "A3" ) definition.PageSize = Constants.Print.A3;

						if ( root["PaperOrientation"] != null && root["PaperOrientation"].InnerText == "Landscape" )
							definition.PageSize = new Size(definition.PageSize.Height, definition.PageSize.Width);

						//decompress, let plotsystem compress
						myCompressionOption = CompressionOption.NotCompressed;
						definition.Margins = new Thickness(CmToPx(0));
					}
					else
					{
						// footer info
						StringBuilder footerInfo = new StringBuilder();
						footerInfo.Append("<Section Name=\"pageFooter\">");
						footerInfo.Append("<Paragraph TextAlignment=\"Center\">");
						footerInfo.Append("Seite @PageNumber von @PageCount");
						footerInfo.Append("</Paragraph>");
						footerInfo.Append("</Section>");
						definition.FooterTemplate = footerInfo.ToString();
						footerInfo = null;

						definition.FooterHeight = CmToPx(2);
						definition.Margins = new Thickness(CmToPx(1.5));
					}

					// create xps document
					return DocumentHelper.DocumentHelper.CreateXpsDocument(
							Dispatcher.FromThread(System.Threading.Thread.CurrentThread)
						, flowDocument
						, definition
						, myCompressionOption
						, new Uri(string.Format("memorystream://XMLXPS_{0:N}.xps", Guid.NewGuid()))
						, true);
				}
				catch (Exception exception)
				{
					new Exception("Error while generating Report", exception);
				}
				finally
				{
					flowDocument = null;
				}
			}

			return null;
		}

		#endregion

		#region helper methods

		/// <summary>
		/// For example, CmToPx(1.5) = 1.5 × 37.795 ≈ 56.69 px.
		/// </summary>
		private static double CmToPx(double cm)
		{
			return cm * PixelUnitFactor.Cm;
		}

		#endregion

		/// <summary>
		/// Matches a variable written in double parentheses, such as "((Number))". Inside the
		/// literal outer parentheses, each '(' pushes Open and each ')' pops it, capturing the text
		/// since that '(' as Name; (?(Open)(?!)) rejects unbalanced input. Name keeps its last
		/// capture, so "((a))" yields "a" and "(((a)))" yields "(a)", while single parentheses such
		/// as "(a)" do not match.
		/// </summary>
		private static readonly Regex TextVariableRegex = new Regex(@"\((((?'Open'\()[^()]*)+((?'Name-Open'\))[^()]*)+)*(?(Open)(?!))\)",
			RegexOptions.ExplicitCapture | RegexOptions.Compiled);

		/// <summary>
		/// Holds the working clone filled during a build; GetTemplate also searches it for USE
		/// names.
		/// </summary>
		private FlowDocument Document;
	}
}
