/*
 * Maps MIME type strings to file extensions and back through two in-memory tables, sorts a MIME
 * string by its top-level type, can ask the Windows registry for an extension, and checks file
 * paths against extension lists. Each table is built by the first lookup that needs it and then
 * shared by every later call, so callers need no setup step. Table lookups lowercase and trim
 * their input first, because the dictionaries compare keys case-sensitively with the default
 * comparer. The two tables are kept separately: several extensions can lead to one MIME type,
 * while each MIME type leads back to one preferred extension.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.IO;
using System.Windows;

namespace Garnodex.Helpers
{
    /// <summary>
    /// All members are static, and several are extension methods on String, so calls read like
    /// "image/png".GetMediaType(). The only mutable state is the two dictionaries, which stay null
    /// until their builder runs.
    /// </summary>
    public static class MimeTypesAndExtensions
    {
        /// <summary>
        /// Implicit numbering gives unknown 0 and application through video 1 to 9. The capitalised
        /// names that follow reuse those values, so they are aliases and not further cases.
        /// DrawProgram and AssoziiertReport sit at 100 and 101, clear of that range.
        /// </summary>
        public enum MediaTypes
        {
            /// <summary>
            /// GetMediaType returns this when the text before the slash is lowercase letters but
            /// not one of the nine names below. For example "font/woff" yields the prefix "font"
            /// and lands here, and so does "/png", whose empty prefix still counts as a successful
            /// match.
            /// </summary>
            unknown,
            application,
            audio,
            example,
            image,
            message,
            model,
            multipart,
            text,
            video,

            // names used by callers (Garnodex.Base, Garnodex.Excerpts, Garnodex.ERV.Firmenbuch); GetMediaType returns the top-level type only
            Image = image,
            Audio = audio,
            Video = video,
            /// <summary>
            /// ImageJpeg, ImageGif and ImagePng all equal image, so
            /// "image/gif".IsMediaTypeOf(MediaTypes.ImageJpeg) is true; the subtype is never
            /// compared.
            /// </summary>
            ImageJpeg = image,
            ImageGif = image,
            ImagePng = image,
            /// <summary>
            /// TextXml equals text, so it matches "text/plain" as well as "text/xml". It does not
            /// match "application/xml", whose top-level type is application.
            /// </summary>
            TextXml = text,
            /// <summary>No top-level media type; GetMediaType never returns it (Garnodex.Excerpts checks the MIME type besides).</summary>
            DrawProgram = 100,
            /// <summary>No top-level media type; GetMediaType never returns it (Garnodex.Excerpts checks the MIME type besides).</summary>
            AssoziiertReport = 101,
        }

        /// <summary>
        /// Not a key or value of either table. GetMimeTypeFromExtension returns it for an unknown
        /// extension when allowUnknownMimeType is true.
        /// </summary>
        public const String application_octet_stream = "application/octet-stream";
        public const String image_png = "image/png";
        /// <summary>
        /// The value is image/jpeg. Both jpg and jpeg map to it in the extension table, and it maps
        /// back to jpg.
        /// </summary>
        public const String image_jpg = "image/jpeg";
        /// <summary>
        /// Both tif and tiff map here, and the reverse table gives tiff.
        /// </summary>
        public const String image_tiff = "image/tiff";
        public const String image_bmp = "image/bmp";
        public const String image_gif = "image/gif";
        public const String text_plain = "text/plain";
        public const String text_xml = "text/xml";
        public const String text_html = "text/html";
        public const String text_csv = "text/csv";
        public const String text_json = "text/json";

        /// <summary>
        /// The extensions xml, json and csv map to the text/ forms. In the extension table only xsl
        /// leads to application_xml, and nothing leads to application_json or application_csv. In
        /// the other direction both the text/ and application/ forms give xml, json and csv.
        /// </summary>
        public const String application_xml = "application/xml";
        public const String application_json = "application/json";
        public const String application_xaml = "application/xaml";
        public const String application_csv = "application/csv";
        public const String application_pdf = "application/pdf";
        public const String application_xps = "application/vnd.ms-xpsdocument";
        public const String application_prj = "application/prj";
        public const String application_shx = "application/shx";
        public const String application_dbf = "application/dbf";
        public const String application_sbn = "application/sbn";
        public const String application_sbx = "application/sbx";
        public const String application_shp = "application/shp";
        public const String application_dxf = "application/dxf";
        /// <summary>
        /// Both xhtml and xht map here, and the reverse table gives xhtml.
        /// </summary>
        public const String application_xhtml = "application/xhtml+xml";
        public const String application_zip = "application/zip";
        public const String application_7z = "application/x-7z-compressed";
        public const String application_tfw = "application/tfw";
        /// <summary>
        /// Both doc and dot map here, and the reverse table gives doc.
        /// </summary>
        public const String application_msword = "application/msword";
        public const String application_vnd_openxmlformats_officedocument_wordprocessingml_document = "application/vnd.openxmlformats-officedocument.wordprocessingml.document";
        public const String application_vnd_openxmlformats_officedocument_wordprocessingml_template = "application/vnd.openxmlformats-officedocument.wordprocessingml.template";
        public const String application_vnd_ms_word_document_macroEnabled_12 = "application/vnd.ms-word.document.macroEnabled.12";
        public const String application_vnd_ms_word_template_macroEnabled_12 = "application/vnd.ms-word.template.macroEnabled.12";
        /// <summary>
        /// The extensions xls, xlt and xla all map here, and the reverse table gives xls.
        /// </summary>
        public const String application_vnd_ms_excel = "application/vnd.ms-excel";
        public const String application_vnd_openxmlformats_officedocument_spreadsheetml_sheet = "application/vnd.openxmlformats-officedocument.spreadsheetml.sheet";
        public const String application_vnd_openxmlformats_officedocument_spreadsheetml_template = "application/vnd.openxmlformats-officedocument.spreadsheetml.template";
        public const String application_vnd_ms_excel_sheet_macroEnabled_12 = "application/vnd.ms-excel.sheet.macroEnabled.12";
        public const String application_vnd_ms_excel_template_macroEnabled_12 = "application/vnd.ms-excel.template.macroEnabled.12";
        public const String application_vnd_ms_excel_addin_macroEnabled_12 = "application/vnd.ms-excel.addin.macroEnabled.12";
        public const String application_vnd_ms_excel_sheet_binary_macroEnabled_12 = "application/vnd.ms-excel.sheet.binary.macroEnabled.12";
        /// <summary>
        /// The extensions ppt, pot, pps and ppa all map here, and the reverse table gives ppt.
        /// </summary>
        public const String application_vnd_ms_powerpoint = "application/vnd.ms-powerpoint";
        public const String application_vnd_openxmlformats_officedocument_presentationml_presentation = "application/vnd.openxmlformats-officedocument.presentationml.presentation";
        public const String application_vnd_openxmlformats_officedocument_presentationml_template = "application/vnd.openxmlformats-officedocument.presentationml.template";
        public const String application_vnd_openxmlformats_officedocument_presentationml_slideshow = "application/vnd.openxmlformats-officedocument.presentationml.slideshow";
        public const String application_vnd_ms_powerpoint_addin_macroEnabled_12 = "application/vnd.ms-powerpoint.addin.macroEnabled.12";
        public const String application_vnd_ms_powerpoint_presentation_macroEnabled_12 = "application/vnd.ms-powerpoint.presentation.macroEnabled.12";
        public const String application_vnd_ms_powerpoint_template_macroEnabled_12 = "application/vnd.ms-powerpoint.template.macroEnabled.12";
        public const String application_vnd_ms_powerpoint_slideshow_macroEnabled_12 = "application/vnd.ms-powerpoint.slideshow.macroEnabled.12";
        public const String application_vnd_yamaha_smaf_audio = "application/vnd.yamaha.smaf-audio";
        public const String application_x_dvi = "application/x-dvi";
        public const String application_x_future_splash = "application/x-futuresplash";
        public const String application_ogg = "application/ogg";
        public const String application_mp21 = "application/mp21";
        public const String application_mp4 = "application/mp4";
        public const String application_x_shockwave_flash = "application/x-shockwave-flash";
        public const String audio_adpcm = "audio/adpcm";
        public const String audio_basic = "audio/basic";
        public const String audio_midi = "audio/midi";
        public const String audio_mp4 = "audio/mp4";
        /// <summary>
        /// Six extensions map here (mpga, mp2, mp2a, mp3, m2a and m3a), and the reverse table gives
        /// mp3.
        /// </summary>
        public const String audio_mpeg = "audio/mpeg";
        public const String audio_ogg = "audio/ogg";
        public const String audio_s3m = "audio/s3m";
        public const String audio_silk = "audio/silk";
        public const String audio_vnd_dece_audio = "audio/vnd.dece.audio";
        public const String audio_vnd_digital_winds = "audio/vnd.digital-winds";
        public const String audio_vnd_dra = "audio/vnd.dra";
        public const String audio_vnd_dts = "audio/vnd.dts";
        public const String audio_vnd_dts_hd = "audio/vnd.dts.hd";
        public const String audio_vnd_lucent_voice = "audio/vnd.lucent.voice";
        public const String audio_vnd_ms_playready_media_pya = "audio/vnd-ms-playready.media.pya";
        public const String audio_vnd_nuera_ecelp4800 = "audio/vnd.nuera.ecelp4800";
        public const String audio_vnd_nuera_ecelp7470 = "audio/vnd.nuera.ecelp7470";
        public const String audio_vnd_nuera_ecelp9600 = "audio/vnd.nuera.ecelp9600";
        public const String audio_vnd_rip = "audio/vnd.rip";
        public const String audio_webm = "audio/webm";
        public const String audio_x_aac = "audio/x-aac";
        public const String audio_x_aiff = "audio/x-aiff";
        public const String audio_x_caf = "audio/x-caf";
        public const String audio_x_flac = "audio/x-flac";
        public const String audio_x_matroska = "audio/x-matroska";
        public const String audio_x_mpegurl = "audio/x-mpegurl";
        public const String audio_x_ms_wax = "audio/x-ms-wax";
        public const String audio_x_ms_wma = "audio/x-ms-wma";
        public const String audio_x_pn_realaudio = "audio/x-pn-realaudio";
        public const String audio_x_pn_realaudio_plugin = "audio/x-pn-realaudio-plugin";
        public const String audio_x_wav = "audio/x-wav";
        public const String audio_xm = "audio/xm";
        public const String video_3gpp = "video/3gpp";
        public const String video_3gpp2 = "video/3gpp2";
        public const String video_h261 = "video/h261";
        public const String video_h263 = "video/h263";
        public const String video_h264 = "video/h264";
        public const String video_jpeg = "video/jpeg";
        public const String video_jpm = "video/jpm";
        public const String video_mj2 = "video/mj2";
        public const String video_mp4 = "video/mp4";
        /// <summary>
        /// The extensions mpeg, mpg, mpe, m1v and m2v map here, and the reverse table gives mpeg.
        /// </summary>
        public const String video_mpeg = "video/mpeg";
        public const String video_ogg = "video/ogg";
        public const String video_quicktime = "video/quicktime";
        public const String video_vnd_dece_hd = "video/vnd.dece.hd";
        public const String video_vnd_dece_mobile = "video/vnd.dece.mobile";
        public const String video_vnd_dece_pd = "video/vnd.dece.pd";
        public const String video_vnd_dece_sd = "video/vnd.dece.sd";
        public const String video_vnd_dece_video = "video/vnd.dece.video";
        public const String video_vnd_dvb_file = "video/vnd.dvb.file";
        public const String video_vnd_fvt = "video/vnd.fvt";
        public const String video_vnd_mpegurl = "video/vnd.mpegurl";
        public const String video_vnd_ms_playready_media_pyvvnd_ms = "video/vnd.ms-playready.media.pyvvnd.ms";
        public const String video_vnd_uvvu_mp4 = "video/vnd.uvvu.mp4";
        public const String video_vnd_vivo = "video/vnd.vivo";
        public const String video_webm = "video/webm";
        public const String video_x_f4v = "video/x-f4v";
        public const String video_x_fli = "video/x-fli";
        public const String video_x_flv = "video/x-flv";
        public const String video_x_m4v = "video/x-m4v";
        public const String video_x_matroska = "video/x-matroska";
        public const String video_x_mng = "video/x-mng";
        public const String video_x_ms_asf = "video/x-ms-asf";
        public const String video_x_ms_vob = "video/x-ms-vob";
        public const String video_x_ms_wm = "video/x-ms-wm";
        public const String video_x_ms_wmv = "video/x-ms-wmv";
        public const String video_x_ms_wmx = "video/x-ms-wmx";
        public const String video_x_ms_wvx = "video/x-ms-wvx";
        public const String video_x_msvideo = "video/x-msvideo";
        public const String video_x_sgi_movie = "video/x-sgi-movie";
        public const String video_x_smv = "video/x-smv";

        /// <summary>
        /// Extensions are stored without a leading dot and in lowercase, matching how
        /// TryGetMimeTypeFromExtension normalises its input. ExtensionMatch and ExtensionMatchesAny
        /// add the dot themselves, so these constants can be passed to them directly.
        /// </summary>
        public const String jpg = "jpg";
        public const String jpeg = "jpeg";
        public const String png = "png";
        public const String tif = "tif";
        public const String tiff = "tiff";
        public const String bmp = "bmp";
        public const String gif = "gif";
        public const String xps = "xps";
        public const String pdf = "pdf";
        public const String xml = "xml";
        public const String html = "html";
        public const String xhtml = "xhtml";
        public const String xht = "xht";
        public const String htm = "htm";
        public const String txt = "txt";
        public const String csv = "csv";
        public const String json = "json";
        public const String dxf = "dxf";
        public const String prj = "prj";
        public const String shx = "shx";
        public const String sbn = "sbn";
        public const String dbf = "dbf";
        public const String sbx = "sbx";
        public const String shp = "shp";
        public const String tfw = "tfw";
        public const String xaml = "xaml";
        public const String zip = "zip";
        /// <summary>
        /// C# identifiers can't begin with a digit, so the "7z", "3gp" and "3g2" extensions get
        /// spelled-out names.
        /// </summary>
        public const String sevenZip = "7z";
        public const String doc = "doc";
        public const String dot = "dot";
        public const String docx = "docx";
        public const String dotx = "dotx";
        public const String docm = "docm";
        public const String dotm = "dotm";
        public const String xls = "xls";
        public const String xlt = "xlt";
        public const String xla = "xla";
        public const String xlsx = "xlsx";
        public const String xltx = "xltx";
        public const String xlsm = "xlsm";
        public const String xltm = "xltm";
        public const String xlam = "xlam";
        public const String xlsb = "xlsb";
        public const String ppt = "ppt";
        public const String pot = "pot";
        public const String pps = "pps";
        public const String ppa = "ppa";
        public const String pptx = "pptx";
        public const String potx = "potx";
        public const String ppsx = "ppsx";
        public const String ppam = "ppam";
        public const String pptm = "pptm";
        public const String potm = "potm";
        public const String ppsm = "ppsm";
        public const String saf = "saf";
        public const String dvi = "dvi";
        public const String spl = "spl";
        public const String ogx = "ogx";
        public const String m21 = "m21";
        public const String mp21 = "mp21";
        public const String mp4s = "mp4s";
        public const String swf = "swf";
        public const String adp = "adp";
        public const String au = "au";
        public const String snd = "snd";
        public const String mid = "mid";
        public const String midi = "midi";
        public const String kar = "kar";
        public const String rmi = "rmi";
        public const String m4a = "m4a";
        public const String mp4a = "mp4a";
        public const String mpga = "mpga";
        public const String mp2 = "mp2";
        public const String mp2a = "mp2a";
        public const String mp3 = "mp3";
        public const String m2a = "m2a";
        public const String m3a = "m3a";
        public const String oga = "oga";
        public const String ogg = "ogg";
        public const String spx = "spx";
        public const String opus = "opus";
        public const String s3m = "s3m";
        public const String sil = "sil";
        public const String uva = "uva";
        public const String uvva = "uvva";
        public const String eol = "eol";
        public const String dra = "dra";
        public const String dts = "dts";
        public const String dtshd = "dtshd";
        public const String lvp = "lvp";
        public const String pya = "pya";
        public const String ecelp4800 = "ecelp4800";
        public const String ecelp7470 = "ecelp7470";
        public const String ecelp9600 = "ecelp9600";
        public const String rip = "rip";
        public const String weba = "weba";
        public const String aac = "aac";
        public const String aif = "aif";
        public const String aiff = "aiff";
        public const String aifc = "aifc";
        public const String caf = "caf";
        public const String flac = "flac";
        public const String mka = "mka";
        public const String m3u = "m3u";
        public const String wax = "wax";
        public const String wma = "wma";
        public const String ram = "ram";
        public const String ra = "ra";
        public const String rmp = "rmp";
        public const String wav = "wav";
        public const String xm = "xm";
        public const String threegp = "3gp";
        public const String threeg2 = "3g2";
        public const String h261 = "h261";
        public const String h263 = "h263";
        public const String h264 = "h264";
        public const String jpgv = "jpgv";
        public const String jpm = "jpm";
        public const String jpgm = "jpgm";
        public const String mjp2 = "mjp2";
        public const String mj2 = "mj2";
        public const String mp4 = "mp4";
        public const String mp4v = "mp4v";
        public const String mpg4 = "mpg4";
        public const String mpeg = "mpeg";
        public const String mpg = "mpg";
        public const String mpe = "mpe";
        public const String m1v = "m1v";
        public const String m2v = "m2v";
        public const String ogv = "ogv";
        public const String qt = "qt";
        public const String mov = "mov";
        public const String uvh = "uvh";
        public const String uvvh = "uvvh";
        public const String uvm = "uvm";
        public const String uvvm = "uvvm";
        public const String uvp = "uvp";
        public const String uvvp = "uvvp";
        public const String uvs = "uvs";
        public const String uvvs = "uvvs";
        public const String uvv = "uvv";
        public const String uvvv = "uvvv";
        public const String dvb = "dvb";
        public const String fvt = "fvt";
        public const String mxu = "mxu";
        public const String m4u = "m4u";
        public const String pyv = "pyv";
        public const String uvu = "uvu";
        public const String uvvu = "uvvu";
        public const String viv = "viv";
        public const String webm = "webm";
        public const String f4v = "f4v";
        public const String fli = "fli";
        public const String flv = "flv";
        public const String m4v = "m4v";
        public const String mkv = "mkv";
        public const String mk3d = "mk3d";
        public const String mks = "mks";
        public const String mng = "mng";
        public const String asf = "asf";
        public const String asx = "asx";
        public const String vob = "vob";
        public const String wm = "wm";
        public const String wmv = "wmv";
        public const String wmx = "wmx";
        public const String wvx = "wvx";
        public const String avi = "avi";
        public const String movie = "movie";
        public const String smv = "smv";
        public const String xsl = "xsl";

        /// <summary>
        /// Matches a run of lowercase ASCII letters anchored at the start and followed by a slash.
        /// The lookahead checks for the slash without including it, so Value is just the top-level
        /// type. A hyphen or digit before the slash makes the match fail: "x-world/x-vrml" has no
        /// match because "x" is followed by "-". One instance is shared by every call.
        /// </summary>
        private static Regex _MediaTypeRegex = new Regex("^[a-z]*(?=/)");
                
        /// <summary>
        /// Requires a non-null string, because ToLowerInvariant is called on it directly; null
        /// raises NullReferenceException rather than the ArgumentException below. Only the prefix
        /// is read, so anything after the subtype is ignored and "Text/HTML; charset=utf-8" yields
        /// text.
        /// </summary>
        public static MediaTypes GetMediaType(this String mimeType)
        {            
            // Lowercasing and trimming come first because the pattern is anchored and
            // lowercase-only. " Image/PNG" becomes "image/png" and yields "image"; without Trim
            // the leading space would stop ^ from matching.
            var matches = _MediaTypeRegex.Match(mimeType.ToLowerInvariant().Trim());
            if (matches != null && matches.Success)
            {
                // The switch maps each top-level name to the member of the same spelling. A prefix
                // made of lowercase letters that is not listed falls to default rather than to the
                // exception.
                switch (matches.Value)
                {
                    case "application": return MediaTypes.application;
                    case "audio": return MediaTypes.audio;
                    case "example": return MediaTypes.example;
                    case "image": return MediaTypes.image;
                    case "message": return MediaTypes.message;
                    case "model": return MediaTypes.model;
                    case "multipart": return MediaTypes.multipart;
                    case "text": return MediaTypes.text;
                    case "video": return MediaTypes.video;
                    default: return MediaTypes.unknown;
                }
            }
            // Reached only when the pattern fails, for example with "png" (no slash) or
            // "x-world/x-vrml" (hyphen before the slash). The message quotes the input as passed,
            // before trimming.
            throw new ArgumentException(String.Format("'{0}' is not a valid mimetype-string", mimeType));
        }

        /// <summary>
        /// Lookup Table for MimeType to Extension and the other way around
        /// </summary>
        private static Dictionary<String, String> _ExtensionToMimeType;
        /// <summary>
        /// Holds one preferred extension per MIME type and is built by
        /// generateMimeTypeToExtensionIfNecessary. It is also the source list for
        /// GetMimetypesByMediaType and GetExtensionsByMediaType, and it is null until first used.
        /// </summary>
        private static Dictionary<String, String> _MimeTypeToExtension;

        /// <summary>
        /// Builds the MIME-to-extension table once; after that the null check makes the call a
        /// no-op. The collection initializer calls Add for each entry, so a repeated key throws
        /// ArgumentException before the field is assigned. The field then stays null, and every
        /// later lookup retries the build and throws again.
        /// </summary>
        private static void generateMimeTypeToExtensionIfNecessary()
        {
            if (_MimeTypeToExtension == null)
            {
                // Values may repeat: text/xml and application/xml both give xml. So this table
                // can't simply be inverted, and the extension table is written out separately.
                _MimeTypeToExtension = new Dictionary<string, string>()
                {
                    { image_png, png },
                    { image_jpg,jpg },
                    { image_bmp, bmp },
                    { image_gif, gif },
                    { image_tiff, tiff },
                    { text_plain, txt },
                    { text_xml, xml },
                    { text_json, json },
                    { text_html, html },
                    { text_csv, csv },
                    { application_xhtml, xhtml },
                    { application_xml, xml },
                    { application_json, json },
                    { application_xaml, xaml },
                    { application_csv, csv },
                    { application_pdf, pdf },
                    { application_xps, xps },
                    { application_prj, prj },
                    { application_shx, shx },
                    { application_dbf, dbf },
                    { application_sbn, sbn },
                    { application_sbx, sbx },
                    { application_shp, shp },
                    { application_dxf, dxf },
                    { application_7z, sevenZip },
                    { application_zip, zip },
                    { application_msword, doc },
                    { application_vnd_openxmlformats_officedocument_wordprocessingml_document, docx },
                    { application_vnd_openxmlformats_officedocument_wordprocessingml_template, dotx },
                    { application_vnd_ms_word_document_macroEnabled_12, docm },
                    { application_vnd_ms_word_template_macroEnabled_12, dotm },
                    { application_vnd_ms_excel, xls },
                    { application_vnd_openxmlformats_officedocument_spreadsheetml_sheet, xlsx },
                    { application_vnd_openxmlformats_officedocument_spreadsheetml_template, xltx },
                    { application_vnd_ms_excel_sheet_macroEnabled_12, xlsm },
                    { application_vnd_ms_excel_template_macroEnabled_12, xltm },
                    { application_vnd_ms_excel_addin_macroEnabled_12, xlam },
                    { application_vnd_ms_excel_sheet_binary_macroEnabled_12, xlsb },
                    { application_vnd_ms_powerpoint, ppt },
                    { application_vnd_openxmlformats_officedocument_presentationml_presentation, pptx },
                    { application_vnd_openxmlformats_officedocument_presentationml_template, potx },
                    { application_vnd_openxmlformats_officedocument_presentationml_slideshow, ppsx },
                    { application_vnd_ms_powerpoint_addin_macroEnabled_12, ppam },
                    { application_vnd_ms_powerpoint_presentation_macroEnabled_12, pptm },
                    { application_vnd_ms_powerpoint_template_macroEnabled_12, potm },
                    { application_vnd_ms_powerpoint_slideshow_macroEnabled_12, ppsm },
                    { application_tfw, tfw },
                    { application_vnd_yamaha_smaf_audio, saf },
                    { application_x_dvi, dvi },
                    { application_x_future_splash, spl },
                    { application_ogg, ogx },
                    { application_mp21, m21 },
                    { application_mp4, mp4s },
                    { application_x_shockwave_flash, swf },
                    { audio_adpcm, adp },
                    { audio_basic, au },
                    { audio_midi, mid },
                    { audio_mp4, m4a },
                    { audio_mpeg, mp3 },
                    { audio_ogg, ogg },
                    { audio_s3m, s3m },
                    { audio_silk, sil },
                    { audio_vnd_dece_audio, uva },
                    { audio_vnd_digital_winds, eol },
                    { audio_vnd_dra, dra },
                    { audio_vnd_dts, dts },
                    { audio_vnd_dts_hd, dtshd },
                    { audio_vnd_lucent_voice, lvp },
                    { audio_vnd_ms_playready_media_pya, pya },
                    { audio_vnd_nuera_ecelp4800, ecelp4800 },
                    { audio_vnd_nuera_ecelp7470, ecelp7470 },
                    { audio_vnd_nuera_ecelp9600, ecelp9600 },
                    { audio_vnd_rip, rip },
                    { audio_webm, weba },
                    { audio_x_aac, aac },
                    { audio_x_aiff, aif },
                    { audio_x_caf, caf },
                    { audio_x_flac, flac },
                    { audio_x_matroska, mka },
                    { audio_x_mpegurl, m3u },
                    { audio_x_ms_wax, wax },
                    { audio_x_ms_wma, wma },
                    { audio_x_pn_realaudio, ram },
                    { audio_x_pn_realaudio_plugin, rmp },
                    { audio_x_wav, wav },
                    { audio_xm, xm },
                    { video_3gpp, threegp },
                    { video_3gpp2, threeg2 },
                    { video_h261, h261 },
                    { video_h263, h263 },
                    { video_h264, h264 },
                    { video_jpeg, jpgv },
                    { video_jpm, jpm },
                    { video_mj2, mj2 },
                    { video_mp4, mp4 },
                    { video_mpeg, mpeg },
                    { video_ogg, ogv },
                    { video_quicktime, mov},
                    { video_vnd_dece_hd, uvh },
                    { video_vnd_dece_mobile, uvm },
                    { video_vnd_dece_pd, uvp },
                    { video_vnd_dece_sd, uvs },
                    { video_vnd_dece_video, uvv },
                    { video_vnd_dvb_file, dvb },
                    { video_vnd_fvt, fvt },
                    { video_vnd_mpegurl, mxu },
                    { video_vnd_ms_playready_media_pyvvnd_ms, pyv },
                    { video_vnd_uvvu_mp4, uvu },
                    { video_vnd_vivo, viv },
                    { video_webm, webm },
                    { video_x_f4v, f4v },
                    { video_x_fli, fli },
                    { video_x_flv, flv },
                    { video_x_m4v, m4v },
                    { video_x_matroska, mkv },
                    { video_x_mng, mng },
                    { video_x_ms_asf, asf },
                    { video_x_ms_vob, vob },
                    { video_x_ms_wm, wm },
                    { video_x_ms_wmv, wmv },
                    { video_x_ms_wmx, wmx },
                    { video_x_ms_wvx, wvx },
                    { video_x_msvideo, avi },
                    { video_x_sgi_movie, movie },
                    { video_x_smv, smv }
                };
            }
        }

        /// <summary>
        /// Builds the extension-to-MIME table once, with the same null check and the same
        /// duplicate-key rule as the reverse table. It has more keys than the reverse table has
        /// values, because alternates such as jpeg, tif, htm, dot and mk3d map to a MIME type whose
        /// preferred extension is different. For example jpeg goes to image/jpeg, which goes back
        /// to jpg.
        /// </summary>
        private static void generateExtentionToMimeTypeIfNecessary()
        {
            if (_ExtensionToMimeType == null)
            {
                // Keys must be lowercase and dotless, because TryGetMimeTypeFromExtension strips
                // dots and lowercases before calling ContainsKey. The final entry sends xsl to
                // application/xml, the only extension that reaches that MIME type.
                _ExtensionToMimeType = new Dictionary<string, string>()
                {
                    { png, image_png },
                    { jpg, image_jpg },
                    { jpeg, image_jpg },
                    { bmp, image_bmp },
                    { gif, image_gif },
                    { tif, image_tiff },
                    { tiff, image_tiff },
                    { txt, text_plain },
                    { xml, text_xml },
                    { json, text_json },
                    { html, text_html },
                    { htm, text_html },
                    { csv, text_csv },
                    { xhtml, application_xhtml },
                    { xht, application_xhtml },
                    { xaml, application_xaml },
                    { pdf, application_pdf },
                    { xps, application_xps },
                    { prj, application_prj },
                    { shx, application_shx },
                    { shp, application_shp },
                    { dbf, application_dbf },
                    { dxf, application_dxf },
                    { zip, application_zip},
                    { sbn, application_sbn },
                    { sbx, application_sbx },
                    { sevenZip, application_7z },
                    { doc, application_msword },
                    { dot, application_msword },
                    { docx, application_vnd_openxmlformats_officedocument_wordprocessingml_document },
                    { dotx, application_vnd_openxmlformats_officedocument_wordprocessingml_template },
                    { docm, application_vnd_ms_word_document_macroEnabled_12 },
                    { dotm, application_vnd_ms_word_template_macroEnabled_12 },
                    { xls, application_vnd_ms_excel },
                    { xlt, application_vnd_ms_excel },
                    { xla, application_vnd_ms_excel },
                    { xlsx, application_vnd_openxmlformats_officedocument_spreadsheetml_sheet },
                    { xltx, application_vnd_openxmlformats_officedocument_spreadsheetml_template },
                    { xlsm, application_vnd_ms_excel_sheet_macroEnabled_12 },
                    { xltm, application_vnd_ms_excel_template_macroEnabled_12 },
                    { xlam, application_vnd_ms_excel_addin_macroEnabled_12 },
                    { xlsb, application_vnd_ms_excel_sheet_binary_macroEnabled_12 },
                    { ppt, application_vnd_ms_powerpoint },
                    { pot, application_vnd_ms_powerpoint },
                    { pps, application_vnd_ms_powerpoint },
                    { ppa, application_vnd_ms_powerpoint },
                    { pptx, application_vnd_openxmlformats_officedocument_presentationml_presentation },
                    { potx, application_vnd_openxmlformats_officedocument_presentationml_template },
                    { ppsx, application_vnd_openxmlformats_officedocument_presentationml_slideshow },
                    { ppam, application_vnd_ms_powerpoint_addin_macroEnabled_12 },
                    { pptm, application_vnd_ms_powerpoint_presentation_macroEnabled_12 },
                    { potm, application_vnd_ms_powerpoint_template_macroEnabled_12 },
                    { ppsm, application_vnd_ms_powerpoint_slideshow_macroEnabled_12 },
                    { tfw, application_tfw },
                    { saf, application_vnd_yamaha_smaf_audio },
                    { dvi, application_x_dvi },
                    { spl, application_x_future_splash },
                    { ogx, application_ogg },
                    { m21, application_mp21 },
                    { mp21, application_mp21 },
                    { mp4s, application_mp4 },
                    { swf, application_x_shockwave_flash },
                    { adp, audio_adpcm },
                    { au, audio_basic },
                    { snd, audio_basic },
                    { mid, audio_midi },
                    { midi, audio_midi },
                    { kar, audio_midi },
                    { rmi, audio_midi },
                    { m4a, audio_mp4 },
                    { mp4a, audio_mp4 },
                    { mpga, audio_mpeg },
                    { mp2, audio_mpeg },
                    { mp2a, audio_mpeg },
                    { mp3, audio_mpeg },
                    { m2a, audio_mpeg },
                    { m3a, audio_mpeg },
                    { oga, audio_ogg },
                    { ogg, audio_ogg },
                    { spx, audio_ogg },
                    { opus, audio_ogg },
                    { s3m, audio_s3m },
                    { sil, audio_silk },
                    { uva, audio_vnd_dece_audio },
                    { uvva, audio_vnd_dece_audio },
                    { eol, audio_vnd_digital_winds },
                    { dra, audio_vnd_dra },
                    { dts, audio_vnd_dts },
                    { dtshd, audio_vnd_dts_hd },
                    { lvp, audio_vnd_lucent_voice },
                    { pya, audio_vnd_ms_playready_media_pya },
                    { ecelp4800, audio_vnd_nuera_ecelp4800 },
                    { ecelp7470, audio_vnd_nuera_ecelp7470 },
                    { ecelp9600, audio_vnd_nuera_ecelp9600 },
                    { rip, audio_vnd_rip },
                    { weba, audio_webm },
                    { aac, audio_x_aac },
                    { aif, audio_x_aiff },
                    { aiff, audio_x_aiff },
                    { aifc, audio_x_aiff },
                    { caf, audio_x_caf },
                    { flac, audio_x_flac },
                    { mka, audio_x_matroska },
                    { m3u, audio_x_mpegurl },
                    { wax, audio_x_ms_wax },
                    { wma, audio_x_ms_wma },
                    { ram, audio_x_pn_realaudio },
                    { ra, audio_x_pn_realaudio },
                    { rmp, audio_x_pn_realaudio_plugin },
                    { wav, audio_x_wav },
                    { xm, audio_xm },
                    { threegp, video_3gpp },
                    { threeg2, video_3gpp2 },
                    { h261, video_h261 },
                    { h263, video_h263 },
                    { h264, video_h264 },
                    { jpgv, video_jpeg },
                    { jpm, video_jpm },
                    { jpgm, video_jpm },
                    { mjp2, video_mj2 },
                    { mj2, video_mj2 },
                    { mp4, video_mp4 },
                    { mp4v, video_mp4 },
                    { mpg4, video_mp4 },
                    { mpeg, video_mpeg },
                    { mpg, video_mpeg },
                    { mpe, video_mpeg },
                    { m1v, video_mpeg },
                    { m2v, video_mpeg },
                    { ogv, video_ogg },
                    { qt, video_quicktime },
                    { mov, video_quicktime },
                    { uvh, video_vnd_dece_hd },
                    { uvvh, video_vnd_dece_hd },
                    { uvm, video_vnd_dece_mobile },
                    { uvvm, video_vnd_dece_mobile },
                    { uvp, video_vnd_dece_pd },
                    { uvvp, video_vnd_dece_pd },
                    { uvs, video_vnd_dece_sd },
                    { uvvs, video_vnd_dece_sd },
                    { uvv, video_vnd_dece_video },
                    { uvvv, video_vnd_dece_video },
                    { dvb, video_vnd_dvb_file },
                    { fvt, video_vnd_fvt },
                    { mxu, video_vnd_mpegurl },
                    { m4u, video_vnd_mpegurl },
                    { pyv, video_vnd_ms_playready_media_pyvvnd_ms },
                    { uvu, video_vnd_uvvu_mp4 },
                    { uvvu, video_vnd_uvvu_mp4 },
                    { viv, video_vnd_vivo },
                    { webm, video_webm },
                    { f4v, video_x_f4v },
                    { fli, video_x_fli },
                    { flv, video_x_flv },
                    { m4v, video_x_m4v },
                    { mkv, video_x_matroska },
                    { mk3d, video_x_matroska },
                    { mks, video_x_matroska },
                    { mng, video_x_mng },
                    { asf, video_x_ms_asf },
                    { asx, video_x_ms_asf },
                    { vob, video_x_ms_vob },
                    { wm, video_x_ms_wm },
                    { wmv, video_x_ms_wmv },
                    { wmx, video_x_ms_wmx },
                    { wvx, video_x_ms_wvx },
                    { avi, video_x_msvideo },
                    { movie, video_x_sgi_movie },
                    { smv, video_x_smv },
                    { xsl, application_xml }
                };
            }
        }

        /// <summary>
        /// Returns a Filetype by Mimetype
        /// </summary>
        /// <param name="mimeType"></param>
        /// <returns></returns>
        public static String GetExtensionFromMimeType(this String mimeType, String defaultExtension = null)
        {
            // Normalisation and lookup happen in TryGetExtensionFromMimeType; this wrapper only
            // chooses the fallback. A non-null defaultExtension, even an empty string, is returned
            // for an unknown type, while null means throw. So "image/webp" with default "bin"
            // gives "bin", and without a default it raises an Exception naming the type.
            String extension;
            if (TryGetExtensionFromMimeType(mimeType, out extension))
                return extension;
            else if (defaultExtension != null)
                return defaultExtension;
            else throw new Exception(String.Format("Unknown Mimetype '{0}'", mimeType));
        }

        /// <summary>
        /// Returns whether a Filetype by Mimetype could be detected or not.
        /// </summary>
        /// <param name="mimeType"></param>
        /// <param name="extension">Returns "null", if the returns value is "false".</param>
        /// <returns>Whether a Filetype by Mimetype could be detected or not.</returns>

        public static Boolean TryGetExtensionFromMimeType(String mimeType, out String extension)
        {
            // Trimming and lowercasing let " IMAGE/PNG " find image/png. Everything else in the
            // string still counts, so "text/plain; charset=utf-8" is not found and the result is
            // false. A null mimeType throws NullReferenceException here.
            mimeType = mimeType.ToLowerInvariant().Trim();
            // Must run before the dictionary is read, since the field stays null until the first
            // build.
            generateMimeTypeToExtensionIfNecessary();
            if (_MimeTypeToExtension.ContainsKey(mimeType))
            {
                extension = _MimeTypeToExtension[mimeType];
                return true;
            }
            else
            {
                // The out parameter is set to null on the miss path so it is assigned on every
                // return, as C# requires.
                extension = null;
                return false;
            }
        }

        /// <summary>
        /// Returns a Mimetype by Filetype
        /// </summary>
        /// <param name="extension"></param>
        /// <returns></returns>
        public static String GetMimeTypeFromExtension(String extension, Boolean allowUnknownMimeType = false)
        {
            // Follows the same pattern as GetExtensionFromMimeType, but the fallback is fixed.
            // With allowUnknownMimeType true, "xyz" gives application/octet-stream; with it false,
            // an Exception naming the extension is thrown. Dot removal and lowercasing happen in
            // TryGetMimeTypeFromExtension, so ".PNG" gives image/png.
            String mimeType;
            if (TryGetMimeTypeFromExtension(extension, out mimeType))
                return mimeType;
            else if (allowUnknownMimeType)
                return application_octet_stream;
            else throw new Exception(String.Format("Unknown Extension '{0}'", extension));
        }

        /// <summary>
        /// Gets a Mimetype by a given Media Type
        /// </summary>
        /// <param name="mediaTypes"></param>
        /// <returns></returns>
        public static List<String> GetMimetypesByMediaType(MediaTypes mediaTypes)
        {
            // Builds the MIME table on first use, so this works even if no single lookup has run
            // yet.
            generateMimeTypeToExtensionIfNecessary();
            String mediaTypesStr = mediaTypes.ToString();
            // The member name from ToString is used as a plain prefix of the whole MIME string,
            // compared ignoring case. MediaTypes.application returns every application/ key in the
            // MIME table. unknown, example, message, model, multipart, DrawProgram and
            // AssoziiertReport match no key and give an empty list. application/octet-stream is
            // not a key, so it never appears.
            return _MimeTypeToExtension.Where(a => a.Key.StartsWith(mediaTypesStr, StringComparison.InvariantCultureIgnoreCase)).Select(a=>a.Key).ToList();
        }

        /// <summary>
        /// Gets a Extension by a given Media Type
        /// </summary>
        /// <param name="mediaTypes"></param>
        /// <returns></returns>
        public static List<String> GetExtensionsByMediaType(MediaTypes mediaTypes)
        {
            generateMimeTypeToExtensionIfNecessary();
            String mediaTypesStr = mediaTypes.ToString();
            // Extensions come from the MIME-to-extension table, so only each type's preferred
            // extension appears: the application prefix gives doc but not dot, and xls but not xlt
            // or xla. Distinct keeps an extension once if several MIME types under the prefix map
            // to it.
            return _MimeTypeToExtension.Where(a => a.Key.StartsWith(mediaTypesStr, StringComparison.InvariantCultureIgnoreCase)).Select(a => a.Value).Distinct().ToList();
        }

        /// <summary>
        /// Returns whether a Mimetype by Filetype could be detected or not
        /// </summary>
        /// <param name="extension"></param>
        /// <param name="mimeType">Returns "null", if the returns value is "false".</param>
        /// <returns>Whether a Mimetype by Filetype could be detected or not.</returns>
        public static bool TryGetMimeTypeFromExtension(String extension, out String mimeType)
        {
            // Every dot is removed, not just a leading one. ".PNG" becomes "png", but "photo.png"
            // becomes "photopng" and "tar.gz" becomes "targz", and neither is found. Pass an
            // extension, not a file name. A null extension throws NullReferenceException.
            extension = extension.Replace(".", String.Empty).ToLowerInvariant().Trim();
            // Builds the extension table on first use before it is read.
            generateExtentionToMimeTypeIfNecessary();
            if (_ExtensionToMimeType.ContainsKey(extension))
            {
                mimeType = _ExtensionToMimeType[extension];
                return true;
            }
            else
            {
                mimeType = null;
                return false;
            }
        }

        /// <summary>
        /// Returns whether any of the given MimeTypes matches the value of the MimeType.
        /// </summary>
        /// <param name="mimeType"></param>
        /// <param name="mimeTypes"></param>
        /// <returns></returns>
        /// <exception cref="ArgumentNullException">mimeTypes can not be null</exception>
        public static bool IsAnyMimeTypeOf(this String mimeType, params string[] mimeTypes)
        {
            // Only the array is checked for null. A null mimeType, or a null entry in mimeTypes
            // that is reached before a match, throws NullReferenceException from ToLowerInvariant.
            if (mimeTypes == null)
            {
                throw new ArgumentNullException(nameof(mimeTypes));
            }
            // The comparison is exact after lowercasing both sides, with no trimming and no
            // handling of parameters. "Image/PNG" matches image_png, while " image/png" and
            // "image/png; q=1" do not.
            mimeType = mimeType.ToLowerInvariant();
            // Any stops at the first equal entry, so later entries are not lowercased. An empty
            // array gives false.
            return mimeTypes.Select(a => a.ToLowerInvariant()).Any(a => a == mimeType);
        }

        /// <summary>
        /// Returns whether the mimetype is of the given MediaType
        /// </summary>
        /// <param name="mimeType"></param>
        /// <param name="mediaType"></param>
        /// <returns></returns>
        public static bool IsMediaTypeOf(this String mimeType,
                               MediaTypes mediaType)
        {
            // GetMediaType throws ArgumentException for strings with no slash after the leading
            // letters, so this can throw instead of returning false. Passing an alias such as
            // Audio behaves exactly like audio.
            return GetMediaType(mimeType) == mediaType;
        }

        /// <summary>
        /// Queries the extension of the given mimeType.
        /// 
        /// For instance "image/png" will yield the extension
        /// "png".
        /// </summary>
        /// <param name="mimeType"></param>
        /// <returns></returns>
        public static string GetExtensionFromWindowsMimeTypeRegistry(String mimeType)
        {
            String extension;
            // Throws a plain Exception naming the type whenever the Try method reports false. That
            // covers a missing key, a missing Extension value and any failure while reading the
            // registry.
            if (TryGetExtensionFromWindowsMimeTypeRegistry(mimeType, out extension))
                return extension;

            throw new Exception(String.Format("Unknown MimeType '{0}'", mimeType));            
        }

        /// <summary>
        /// Queries whether the extension could be retrieved or not for a given MimeType
        /// </summary>
        /// <param name="mimeType"></param>
        /// <param name="extension"></param>
        /// <returns></returns>
        public static bool TryGetExtensionFromWindowsMimeTypeRegistry(String mimeType, out String extension)
        {
            // Any exception, whether from opening the key or reading the value, is caught and
            // reported as false with a null extension. Callers therefore can't tell a missing
            // entry from a failed read.
            try
            {
                Object objectvalue;
                // The MIME type is appended to the key path without trimming or validation, unlike
                // the table lookups. The key is opened read-only (writable false), and the using
                // block closes it.
                using (var rk = Microsoft.Win32.Registry.ClassesRoot.OpenSubKey(@"MIME\Database\Content Type\" + mimeType, false))
                {
                    // OpenSubKey returns null for a missing key. The ?. turns that into a null
                    // value, and using accepts a null resource, so an unknown type ends in the
                    // false branch below rather than in an exception.
                    objectvalue = rk?.GetValue("Extension", null);
                }
                if (objectvalue == null)
                {
                    extension = null;
                    return false;
                }
                else
                {
                    // The stored value is returned through ToString as it is. Unlike the table
                    // lookups, nothing strips or adds a leading dot.
                    extension = objectvalue.ToString();
                    return true;
                }
            }
            catch(Exception)
            {
                extension = null;
                return false;
            }
        }

        #region Filename Helpers


        /// <summary>
        /// Checks whether the files extension matches the extension
        /// </summary>
        /// <param name="filePath"></param>
        /// <param name="extension"></param>
        /// <returns></returns>
        public static bool ExtensionMatch(this String filePath,
                                          String extension)
        {
            // Whitespace-only input also counts as missing and raises ArgumentNullException, not
            // ArgumentException.
            if (String.IsNullOrWhiteSpace(filePath))
                throw new ArgumentNullException(nameof(filePath));
            if (String.IsNullOrWhiteSpace(extension))
                throw new ArgumentNullException(nameof(extension));
            // Path.GetExtension returns the last extension including its dot, or an empty string
            // when there is none. So "archive.tar.gz" gives ".gz" and never equals ".tar.gz", and
            // "README" matches nothing.
            var filExtenion = Path.GetExtension(filePath);
            // A dot is prepended when missing, so both "pdf" and ".pdf" work: "Report.PDF" with
            // "pdf" compares ".pdf" with ".pdf" and returns true. The whitespace check above
            // guarantees that extension[0] exists.
            if (extension[0] != '.')
                extension = extension.Insert(0, ".");
            return filExtenion.ToLowerInvariant() == extension.ToLowerInvariant();
        }

        /// <summary>
        /// Checks whether the files extension matches to any of the extensions
        /// </summary>
        /// <param name="filePath"></param>
        /// <param name="extensions"></param>
        /// <returns></returns>
        public static bool ExtensionMatchesAny(this String filePath,
                                               params String[] extensions)
        {
            // Validates the path and the array as ExtensionMatch does, but the entries themselves
            // are not checked.
            if (String.IsNullOrWhiteSpace(filePath))
                throw new ArgumentNullException(nameof(filePath));
            if (extensions == null)
                throw new ArgumentNullException(nameof(extensions));
            // The file's extension is lowercased once, outside the loop; each candidate is
            // lowercased inside it.
            var filExtenion = Path.GetExtension(filePath).ToLowerInvariant();
            // Returns on the first match. An empty array skips the loop and gives false.
            for (var i = 0; i < extensions.Length; i++)
            {
                // Each entry must be non-null and non-empty, because ToLowerInvariant and
                // extension[0] are applied to it directly. A whitespace entry such as " " gets a
                // dot prepended and can't match any extension.
                string extension = extensions[i].ToLowerInvariant();
                if (extension[0] != '.')
                    extension = extension.Insert(0, ".");
                if (extension == filExtenion)
                    return true;
            }
            return false;
        }

        #endregion
    }
}
