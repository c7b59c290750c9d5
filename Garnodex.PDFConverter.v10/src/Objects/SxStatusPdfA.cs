using System;
using System.Collections.Generic;

namespace Garnodex.PDFConverter.v10.Objects
{
	public enum MessageCat
	{
		Info,
		Warning,
		Error
	}

	/// <summary>
	/// Collects PDF/A conversion messages with their category for display after conversion.
	/// </summary>
	public class SxStatusPdfA : SX.NET.PDF.IStatusPDFA
	{
		public SxStatusPdfA()
		{
			_Messages = new List<Tuple<MessageCat, SX.NET.PDF.pdfa_mess>>();
		}

		/// <summary>
		/// Clear between conversions, otherwise messages from earlier runs stay in the list.
		/// </summary>
		public void Clear()
		{
			_Messages.Clear();
		}
		private readonly List<Tuple<MessageCat, SX.NET.PDF.pdfa_mess>> _Messages;
		public IEnumerable<Tuple<MessageCat, SX.NET.PDF.pdfa_mess>> Messages => _Messages;
		/// <summary>
		/// Text is looked up in the table of the message's own category; codes missing there fall
		/// back to the enum name.
		/// </summary>
		public IEnumerable<Tuple<MessageCat, string>> GetNiceMessages()
		{
			foreach(var mess in Messages)
			{
				if(_pdfa_messToMessage[mess.Item1].ContainsKey(mess.Item2))
				{
					yield return Tuple.Create(mess.Item1, _pdfa_messToMessage[mess.Item1][mess.Item2]);
				}
				else
				{
					yield return Tuple.Create(mess.Item1, mess.Item2.ToString());
				}
			}
		}

		public bool OnMessage(SX.NET.PDF.IMessagePDFA pMess)
		{
			// The low 12 bits carry the message code, the bits 0xF000 the severity: 0x4000 is an
			// error, 0x2000 a warning, anything else info. E.g. type 0x4025 becomes error code
			// 0x025.
			var met = (SX.NET.PDF.pdfa_mess)((int)pMess.Type & 0xFFF);
			if ((pMess.Type & 0xF000u) == 0x4000u)
			{
				_Messages.Add(Tuple.Create(MessageCat.Error, met));
			}
			else if ((pMess.Type & 0xF000u) == 0x2000u)
			{
				_Messages.Add(Tuple.Create(MessageCat.Warning, met));
			}
			else
			{
				_Messages.Add(Tuple.Create(MessageCat.Info, met));
			}

			// Returning true lets the conversion continue after every message, errors included.
			return true;
		}

		/// <summary>
		/// Keyed per category because the same code number has different meanings by severity; an
		/// entry must sit under the category OnMessage assigns or it shows only the enum name.
		/// </summary>
		static readonly Dictionary<MessageCat, Dictionary<SX.NET.PDF.pdfa_mess, string>> _pdfa_messToMessage = new Dictionary<MessageCat, Dictionary<SX.NET.PDF.pdfa_mess, string>>()
		{
			{
				MessageCat.Info, new Dictionary<SX.NET.PDF.pdfa_mess, string>()
				{
						{
							SX.NET.PDF.pdfa_mess.pdfa_mess_pro_start, //                = 1,       ///< the procedure started
							"the procedure started"
						},
						{
							SX.NET.PDF.pdfa_mess.pdfa_mess_pro_success, //                = 2,       ///< the procedure successfully performed
							"the procedure successfully performed"
						},
				}
			},
			{
				MessageCat.Warning, new Dictionary<SX.NET.PDF.pdfa_mess, string>()
				{
						{
							SX.NET.PDF.pdfa_mess.pdfa_mess_opi_removed, //                    = 30,      ///< composite image OPI entry was removed
							"composite image OPI entry was removed"
						},
						{
							SX.NET.PDF.pdfa_mess.pdfa_mess_ps_image_removed, //               = 31,      ///< PostScript image was removed
							"PostScript image was removed"
						},
						{
							SX.NET.PDF.pdfa_mess.pdfa_mess_ind_image_removed, //              = 32,      ///< reference image was removed
							"reference image was removed"
						},
						{
							SX.NET.PDF.pdfa_mess.pdfa_mess_smask_removed, //                  = 33,      ///< soft mask (mask image) was removed
							"soft mask (mask image) was removed"
						},
						{
							SX.NET.PDF.pdfa_mess.pdfa_mess_image_trans_cleared, //            = 34,      ///< transparency property was cleared
							"transparency property was cleared"
						},
						{
							SX.NET.PDF.pdfa_mess.pdfa_mess_jpx_replaced, //                   = 35,      ///< JPEG2000 compression was replaced with JPEG
							"JPEG2000 compression was replaced with JPEG"
						},
						{
							SX.NET.PDF.pdfa_mess.pdfa_mess_lzw_replaced, //                   = 36,      ///< LZW compression was replaced with Flate
							"LZW compression was replaced with Flate"
						},
						{
							SX.NET.PDF.pdfa_mess.pdfa_mess_ext_stream_removed, //             = 38,      ///< reference to an external stream was removed
							"reference to an external stream was removed"
						},
						{
							SX.NET.PDF.pdfa_mess.pdfa_mess_doc_permissions_adjusted, //       = 39,      ///< document permissions was adjusted
							"document permissions was adjusted"
						},
						{
							SX.NET.PDF.pdfa_mess.pdfa_mess_blend_mode_removed, //             = 40,      ///< blend mode was removed
							"blend mode was removed"
						},
						{
							SX.NET.PDF.pdfa_mess.pdfa_mess_glyph_width_fixed, //              = 41,      ///< glyph width was adjusted
							"glyph width was adjusted"
						},
						{
							SX.NET.PDF.pdfa_mess.pdfa_mess_cid_set_changed, //                = 42,      ///< CID set was adjusted or removed
							"CID set was adjusted or removed"
						},
						{
							SX.NET.PDF.pdfa_mess.pdfa_mess_pageunit_cleared, //               = 44,      ///< page user unit was cleared
							"page user unit was cleared"
						},
						{
							SX.NET.PDF.pdfa_mess.pdfa_mess_structure_type_fixed, //           = 46,      ///< type of the document logical structure was adjusted
							"type of the document logical structure was adjusted"
						},
						{
							SX.NET.PDF.pdfa_mess.pdfa_mess_structure_lang_fixed, //           = 47,      ///< language ID of the document logical structure was adjusted
							"language ID of the document logical structure was adjusted"
						},
						{
							SX.NET.PDF.pdfa_mess.pdfa_mess_embedded_file_removed, //          = 48,      ///< embedded files was removed
							"embedded files was removed"
						},
						{
							SX.NET.PDF.pdfa_mess.pdfa_mess_rendition_removed, //              = 49,      ///< renditions was removed
							"renditions was removed"
						},
						{
							SX.NET.PDF.pdfa_mess.pdfa_mess_alt_presentation_removed, //       = 50,      ///< alternate presentations was removed
							"alternate presentations was removed"
						},
						{
							SX.NET.PDF.pdfa_mess.pdfa_mess_subpage_navigation_removed, //     = 51,      ///< sub-page navigation was removed
							"sub-page navigation was removed"
						},
						{
							SX.NET.PDF.pdfa_mess.pdfa_mess_embedded_file_fixed, //            = 52,      ///< embedded files was adjuested
							"embedded files was adjuested"
						},
						{
							SX.NET.PDF.pdfa_mess.pdfa_mess_docid_added, //                    = 5,       ///< document ID was generated
							"document ID was generated"
						},
						{
							SX.NET.PDF.pdfa_mess.pdfa_mess_doc_actions_removed, //            = 6,       ///< document actions was removed
							"document actions was removed"
						},
						{
							SX.NET.PDF.pdfa_mess.pdfa_mess_ocg_removed, //                    = 7,       ///< optional content groups was removed, the optional content transformed to normal content
							"optional content groups was removed, the optional content transformed to normal content"
						},
						{
							SX.NET.PDF.pdfa_mess.pdfa_mess_acroform_appearance_removed, //    = 8,       ///< the form property “NeedAppearances” was cleared
							"the form property “NeedAppearances” was cleared"
						},
						{
							SX.NET.PDF.pdfa_mess.pdfa_mess_field_action_removed, //           = 9,       ///< form field actions was removed
							"form field actions was removed"
						},
						{
							SX.NET.PDF.pdfa_mess.pdfa_mess_annot_appearance_fixed, //         = 10,      ///< the annotation apperance was adjusted
							"the annotation apperance was adjusted"
						},
						{
							SX.NET.PDF.pdfa_mess.pdfa_mess_file_attachment_removed, //        = 12,      ///< the embedded file(s) was removed
							"the embedded file(s) was removed"
						},
						{
							SX.NET.PDF.pdfa_mess.pdfa_mess_xfa_static_removed, //             = 13,      ///< static XFA removed
							"static XFA removed"
						},
						{
							SX.NET.PDF.pdfa_mess.pdfa_mess_mark_info_fixed, //                = 14,      ///< the document mark info was adjusted
							"the document mark info was adjusted"
						},
						{
							SX.NET.PDF.pdfa_mess.pdfa_mess_document_js_removed, //            = 15,      ///< the document JavaScript was removed
							"the document JavaScript was removed"
						},
						{
							SX.NET.PDF.pdfa_mess.pdfa_mess_lang_fixed, //                     = 16,      ///< the document language identifier was adjusted
							"the document language identifier was adjusted"
						},
						{
							SX.NET.PDF.pdfa_mess.pdfa_mess_document_ls_fixed, //              = 17,      ///< the logical structure tree of a document was adjusted
							"the logical structure tree of a document was adjusted"
						},
						{
							SX.NET.PDF.pdfa_mess.pdfa_mess_std_color_profile_embedded, //     = 18,      ///< standard color profile was embedded
							"standard color profile was embedded"
						},
						{
							SX.NET.PDF.pdfa_mess.pdfa_mess_annot_removed, //                  = 19,      ///< annotation of non-allowed type was removed
							"annotation of non-allowed type was removed"
						},
						{
							SX.NET.PDF.pdfa_mess.pdfa_mess_event_removed, //                  = 20,      ///< event action of non-allowed type was removed
							"event action of non-allowed type was removed"
						},
						{
							SX.NET.PDF.pdfa_mess.pdfa_mess_widget_action_removed, //          = 21,      ///< widget action was removed
							"widget action was removed"
						},
						{
							SX.NET.PDF.pdfa_mess.pdfa_mess_annot_const_opacity_removed, //    = 22,      ///< annotation opacity was cleared
							"annotation opacity was cleared"
						},
						{
							SX.NET.PDF.pdfa_mess.pdfa_mess_annot_flags_fixed, //              = 23,      ///< annotation flags was adjusted
							"annotation flags was adjusted"
						},
						{
							SX.NET.PDF.pdfa_mess.pdfa_mess_page_action_removed, //            = 24,      ///< page action was removed
							"page action was removed"
						},
						{
							SX.NET.PDF.pdfa_mess.pdfa_mess_alt_image_removed, //              = 25,      ///< alternate images was removed
							"alternate images was removed"
						},
						{
							SX.NET.PDF.pdfa_mess.pdfa_mess_image_opi_removed, //              = 26,      ///< image OPI entry was removed
							"image OPI entry was removed"
						},
						{
							SX.NET.PDF.pdfa_mess.pdfa_mess_image_interpolate_cleared, //      = 27,      ///< image interpolation property was cleared
							"image interpolation property was cleared"
						},
						{
							SX.NET.PDF.pdfa_mess.pdfa_mess_image_intent_cleared, //           = 28,      ///< image rendering intent was cleared
							"image rendering intent was cleared"
						},
						{
							SX.NET.PDF.pdfa_mess.pdfa_mess_font_embedded, //                  = 29,      ///< nonembedded font was embedded
							"nonembedded font was embedded"
						},
						{
							SX.NET.PDF.pdfa_mess.pdfa_mess_file_structure_fixed, //           = 4,       ///< format version was adjusted
							"format version was adjusted"
						},
				}
			},
			{
				MessageCat.Error, new Dictionary<SX.NET.PDF.pdfa_mess, string>()
				{
						{
							SX.NET.PDF.pdfa_mess.pdfa_mess_cryptfilter_removed, //            = 37,      ///< crypto filter isn’t allowed
							"crypto filter isn’t allowed"
						},
						{
							SX.NET.PDF.pdfa_mess.pdfa_mess_unicode_map_missed, //             = 43,      ///< missed a mandatory unicode map of a font
							"missed a mandatory unicode map of a font"
						},
						{
							SX.NET.PDF.pdfa_mess.pdfa_mess_glyph_advance, //                  = 44,      ///< page user unit was cleared
							"page user unit was cleared"
						},
						{
							SX.NET.PDF.pdfa_mess.pdfa_mess_glyph_width, //                    = 45,      ///< missed a mandatory glyph of a character
							"missed a mandatory glyph of a character"
						},
						{
							SX.NET.PDF.pdfa_mess.pdfa_mess_port_convert_failed, //            = 11,      ///< can’t convert the portfolio to PDF/A
							"can’t convert the portfolio to PDF/A"
						},
						{
							SX.NET.PDF.pdfa_mess.pdfa_mess_xfa_dynamic_removed, //            = 13,      ///< dynamic XFA isn’t allowed
							"dynamic XFA isn’t allowed"
						},
						{
							SX.NET.PDF.pdfa_mess.pdfa_mess_std_color_profile_absent, //       = 18,      ///< can’t find standard color profile
							"can’t find standard color profile"
						},
						{
							SX.NET.PDF.pdfa_mess.pdfa_mess_unembeded_font_rejected, //        = 29,      ///< non-embedded font can’t be embedded
							"non-embedded font can’t be embedded"
						},
						{
							SX.NET.PDF.pdfa_mess.pdfa_mess_encrypted_file_rejected, //        = 3,       ///< the document must be non-encrypted
							"the document must be non-encrypted"
						},
				}
			},
		};
	}
}
