/*
 * View model for a dialog that picks a prepared text block (Textbaustein) and inserts it into Text
 * at CaretIndex. The constructor shows a placeholder entry and starts a background load. When the
 * load finishes, it publishes the categories, with "Alle" first, and the filtered list on the
 * dispatcher; a failed load shows a single error entry instead. Whenever FirmenArt or
 * SelectedCategory changes, UpdateTextBausteine rebuilds TextBausteine from the loaded blocks.
 * Selecting a block copies its text into Preview, and InsertCommand then splices Preview into
 * Text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using GalaSoft.MvvmLight.Command;
using Garnodex.Base.Dialogs;
using Garnodex.ERV.Firmenbuch.Logic;
using Garnodex.ERV.Firmenbuch.Models;
using Garnodex.ERV.Firmenbuch.Resources;
using Garnodex.ERV.Firmenbuch.VivaApp;
using Garnodex.Helpers;

namespace Garnodex.ERV.Firmenbuch.Dialogs
{
    public class VivaTextBausteinDialogVm : DialogViewModelBase
    {
        /// <summary>
        /// Pseudo-category placed first in Categories; selecting it, or having no selection, skips
        /// category filtering.
        /// </summary>
        private const string _AllCategory = "Alle";

        private bool _Loading;
        private string _SelectedCategory;
        private List<string> _Categories;
        private WerteTextbaustein? _SelectedTextBaustein;
        private IList<WerteTextbaustein> _InternalTextBausteine;
        private List<WerteTextbaustein> _TextBausteine;
        private RelayCommand _InsertCommand;
        private int? _MaxLineLength;
        private int? _MaxLines;
        private string _Preview;
        private string _Text;

        public VivaTextBausteinDialogVm()
        {
            Title = ErvFirmenbuchRes.VivaTextBausteinDialogTitle;

            TextBausteine = new List<WerteTextbaustein>
            {
                new WerteTextbaustein
                {
                    Beschreibung = "Lade..."
                }
            };
            Loading = true;

            // The fetch runs off the UI thread, and all property writes go back through the
            // dispatcher so bound views are updated on the UI thread.
            Task.Run(async () =>
            {
                try
                {
                    _InternalTextBausteine = await VivaFbAntragLogic.GetSachverhaltTextbausteineAsync();

                    List<string> cats = _InternalTextBausteine.Select(a => a.Kategorie).Distinct().ToList();
                    cats.Insert(0, _AllCategory);

                    await InvokeOnDispatcher.InvokeAsync(() =>
                    {
                        // Setting Categories also sets SelectedCategory, which already calls
                        // UpdateTextBausteine. The explicit call that follows repeats the same
                        // work.
                        Categories = cats;
                        UpdateTextBausteine();
                        Loading = false;
                    });
                }
                catch (Exception ex)
                {
                    await InvokeOnDispatcher.InvokeAsync(() =>
                    {
                        TextBausteine = new List<WerteTextbaustein>
                        {
                            new WerteTextbaustein
                            {
                                // The error text is shown as an entry in the list itself rather
                                // than in a separate message.
                                Beschreibung = "Fehler beim Laden: " + ex.Message
                            }
                        };
                        Loading = false;
                    });
                }
            });
        }

        public bool Loading
        {
            get => _Loading;
            set => RaiseAndSetIfChanged(ref _Loading, value);
        }

        public VivaFirmenArt FirmenArt
        {
            get; set;
        }

        public string SelectedCategory
        {
            get => _SelectedCategory;
            set
            {
                RaiseAndSetIfChanged(ref _SelectedCategory, value);
                UpdateTextBausteine();
            }
        }

        /// <summary>
        /// Filters by the legal-form code each block lists for FirmenArt (GmbH maps to "GES"), or
        /// by none for VivaFirmenArt.None. It then filters by category. Any other FirmenArt value
        /// returns without touching TextBausteine. The guard at the top exits only when both the
        /// blocks and the categories are still unset.
        /// </summary>
        public void UpdateTextBausteine()
        {
            if (_InternalTextBausteine == null && Categories == null)
            {
                return;
            }

            IEnumerable<WerteTextbaustein> list = null;

            switch (FirmenArt)
            {
                case VivaFirmenArt.EU:
                {
                    list = _InternalTextBausteine.Where(a => a.Rechtsformen.Any(b => b == "EU"));
                    break;
                }
                case VivaFirmenArt.GmbH:
                {
                    list = _InternalTextBausteine.Where(a => a.Rechtsformen.Any(b => b == "GES"));
                    break;
                }
                case VivaFirmenArt.KG:
                {
                    list = _InternalTextBausteine.Where(a => a.Rechtsformen.Any(b => b == "KG"));
                    break;
                }
                case VivaFirmenArt.OG:
                {
                    list = _InternalTextBausteine.Where(a => a.Rechtsformen.Any(b => b == "OG"));
                    break;
                }
                case VivaFirmenArt.FKG:
                {
                    list = _InternalTextBausteine.Where(a => a.Rechtsformen.Any(b => b == "FKG"));
                    break;
                }
                case VivaFirmenArt.None:
                {
                    list = _InternalTextBausteine.ToList();
                    break;
                }
                default:
                    return;
            }

            if (SelectedCategory == null || SelectedCategory == _AllCategory)
            {
                TextBausteine = list.ToList();
            }
            else
            {
                TextBausteine = list.Where(a => a.Kategorie == SelectedCategory).ToList();
            }
        }

        public List<string> Categories
        {
            get => _Categories;
            set
            {
                RaiseAndSetIfChanged(ref _Categories, value);

                // Keeps the current category if the new list contains it, otherwise clears it to
                // null. With no prior selection it picks the first entry, which is "Alle" after
                // loading.
                SelectedCategory = SelectedCategory != null
                    ? value?.FirstOrDefault(a => a == SelectedCategory)
                    : value?.FirstOrDefault();
            }
        }

        public WerteTextbaustein? SelectedTextBaustein
        {
            get => _SelectedTextBaustein;
            set
            {
                // Refreshing the command state is needed because InsertCommand can only run while
                // Preview is non-null.
                RaiseAndSetIfChanged(ref _SelectedTextBaustein, value);
                Preview = value?.Text;
                InsertCommand.RaiseCanExecuteChanged();
            }
        }

        public int CaretIndex
        {
            get; set;
        }

        public List<WerteTextbaustein> TextBausteine
        {
            get => _TextBausteine;
            set => RaiseAndSetIfChanged(ref _TextBausteine, value);
        }

        public override bool OnKeyUp(Key key, out bool handled)
        {
            // Return and Escape are reported as handled so the base dialog does not act on them.
            if (key == Key.Return || key == Key.Escape)
            {
                handled = true;

                return true;
            }

            return base.OnKeyUp(key, out handled);
        }

        public RelayCommand InsertCommand
        {
            get
            {
                // Created lazily and cached, so RaiseCanExecuteChanged always targets the same
                // instance the view is bound to.
                return _InsertCommand ??
                       (_InsertCommand = new RelayCommand(
                           () =>
                           {
                               if (string.IsNullOrWhiteSpace(Preview))
                               {
                                   return;
                               }

                               string text = Preview;

                               // A newline is added before the block unless the caret is at the
                               // very start. A newline is added after it when at least two
                               // characters follow the caret.
                               if (CaretIndex > 0)
                               {
                                   text = text.Insert(0, Environment.NewLine);
                               }

                               if (CaretIndex + 1 < Text?.Length)
                               {
                                   text += Environment.NewLine;
                               }

                               if (Text != null)
                               {
                                   // Example: Text "abcd" with CaretIndex 1 gets a leading newline
                                   // (1 > 0) and a trailing one (2 < 4), giving "a", a newline,
                                   // the block, a newline, then "bcd". With CaretIndex 4 only the
                                   // leading newline is added, since 5 < 4 fails.
                                   Text = Text.Insert(CaretIndex, text);
                               }
                               else
                               {
                                   // With no existing Text the block is used as is, but still with
                                   // a leading newline when CaretIndex is above zero.
                                   Text = text;
                               }
                           },
                           () => Preview != null));
            }
        }

        /// <summary>
        /// The dialog asks for an 800 by 450 size.
        /// </summary>
        public override double PreferredWidth
        {
            get
            {
                return 800d;
            }
        }

        public override double PreferredHeight
        {
            get
            {
                return 450d;
            }
        }

        /// <summary>
        /// Closing leaves Text as it is, so the caller reads the edited Text directly.
        /// </summary>
        public override void Close(ClosingOption closingOption)
        {
        }

        public int? MaxLineLength
        {
            get => _MaxLineLength;
            set => RaiseAndSetIfChanged(ref _MaxLineLength, value);
        }

        public int? MaxLines
        {
            get => _MaxLines;
            set => RaiseAndSetIfChanged(ref _MaxLines, value);
        }

        public string Preview
        {
            get => _Preview;
            set => RaiseAndSetIfChanged(ref _Preview, value);
        }

        public string Text
        {
            get => _Text;
            set => RaiseAndSetIfChanged(ref _Text, value);
        }
    }
}
