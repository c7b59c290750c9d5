using Garnodex.Base;
using Garnodex.Helpers.Extensions;
using System;
using System.IO;
using System.Threading;
using System.Net.Http;
using System.Linq;
using System.Threading.Tasks;
using System.Security.Cryptography;

namespace Garnodex.Updater
{
    /// <summary>
    /// Responsible for downloading a file from a http(s) url with restart capability.
    /// </summary>
    public class FileFetcher
    {
        #region Instance Variables
        private static readonly TimeSpan Timeout = new TimeSpan(0, 2, 0);
        private Uri _SourceUri;
        private string _TargetPath;
        private int _MaxTries;
        private int _WaitBetweenTries;
        private bool _LookupCache;
        private string _CacheDir;
        private bool _LookupSetupDir;
        private string _SetupDir;
        private int _CurrentTry;
        private string _Checksum;
        private object _Tag;
        private FileFetcherStatus _Status;
        private double _ProgressPercent;
        private long _BytesReceived;
        private Action<FileFetcher> _OnCompletion;
        private Exception _LastException;
        private CancellationToken? _CancellationToken;
        #endregion
        #region Public Properties
        public Uri SourceUri { get { return _SourceUri; } set { _SourceUri = value; } }
        public string TargetPath { get { return _TargetPath; } set { _TargetPath = value; } }
        public int MaxTries { get { return _MaxTries; } set { _MaxTries = value; } }
        public int WaitBetweenTries { get { return _WaitBetweenTries; } set { _WaitBetweenTries = value; } }
        public bool LookupCache { get { return _LookupCache; } set { _LookupCache = value; } }
        public string CacheDir { get { return _CacheDir; } set { _CacheDir = value; } }
        public bool LookupSetupDir { get { return _LookupSetupDir; } set { _LookupSetupDir = value; } }
        public string SetupDir { get { return _SetupDir; } set { _SetupDir = value; } }
        public int CurrentTry { get { return _CurrentTry; } protected set { _CurrentTry = value; } }
        public String Checksum { get { return _Checksum; } set { _Checksum = value; } }
        public object Tag { get { return _Tag; } set { _Tag = value; } }
        public FileFetcherStatus Status { get { return _Status; } protected set { _Status = value; } }
        public double ProgressPercent { get { return _ProgressPercent; } protected set { _ProgressPercent = value; } }
        public long BytesReceived { get { return _BytesReceived; } protected set { _BytesReceived = value; } }
        public Action<FileFetcher> OnCompletion { get { return _OnCompletion; } set { _OnCompletion = value; } }
        public Exception LastException { get { return _LastException; } protected set { _LastException = value; } }
        public CancellationToken? CancellationToken { get { return _CancellationToken; } set { _CancellationToken = value; } }
        #endregion
        #region Public Methods
        /// <summary>
        /// Initializes a new instance of the <see cref="FileFetcher"/> class.
        /// </summary>
        public FileFetcher()
        {
            MaxTries = 3;
            WaitBetweenTries = 2000;
        }
        /// <summary>
        /// Once called, the file fetcher will start. This method provides
        /// an asynchronous fetching mechanism, calling OnCompletion once
        /// the file has been downloaded, or the fetcher has aborted the
        /// download.
        /// </summary>
        public void StartFetch()
        {
            HttpClient client = Web.GetDefaultHttpClient();
            // Update operation state to new values
            lock (this)
            {
                ProgressPercent = 0;
                BytesReceived = 0;
                Status = FileFetcherStatus.Running;
            }
            Action downloadAction = async delegate () {
                bool complete = false;
                bool cancelled = false;
                Exception lastException = null;
                int tryCount = 0;
                // The loop ends on success, on cancellation or after MaxTries attempts. With the
                // defaults of 3 tries and 2000 ms, a failing fetch makes three attempts with two
                // waits of about 2 seconds between them.
                while (!cancelled && !complete && tryCount < MaxTries)
                {
                    // Keep track of the current try
                    // and wait between the tries.
                    int tryNr = tryCount++;
                    try
                    {
                        lock (this)
                        {
                            CurrentTry = tryNr;
                        }
                        // The first attempt starts at once. WaitBetweenTries is in milliseconds
                        // and applies only before the second and later attempts.
                        if (tryNr > 0)
                            System.Threading.Thread.Sleep(WaitBetweenTries);

                        // Ensure that the download will start with no exception,
                        // or was cancelled before.
                        lastException = null;
                        // This is checked at the start of every attempt, so a cancel during the
                        // wait ends the loop without another attempt.
                        if (CancellationToken.HasValue && CancellationToken.Value.IsCancellationRequested)
                        {
                            cancelled = true;
                            break;
                        }
                        // Ensure that the directory exists
                        string targetPath = Path.GetDirectoryName(TargetPath);
                        if (!Directory.Exists(targetPath))
                            Directory.CreateDirectory(targetPath);
                        // Delete the existing target file.
                        if (File.Exists(TargetPath))
                        {
                            // The target is removed before each attempt so a partial file from an
                            // earlier try is never kept. The setup copy below also calls File.Copy
                            // without overwrite, which needs the target to be absent.
                            File.Delete(TargetPath);
                            System.Threading.Thread.Sleep(100);
                        }

                        // Try step 1: Lookup in setup dir.
                        if (LookupSetupDir && !String.IsNullOrEmpty(SetupDir))
                        {
                            // Only the file name is looked up in the setup dir. The cache step
                            // uses the full relative path from UriToFilePath, e.g. "a\b.zip" in
                            // the cache but "b.zip" in the setup dir.
                            String setupFile = Path.Combine(SetupDir, Path.GetFileName(UriToFilePath(SourceUri)));
                            if (File.Exists(setupFile))
                            {
                                try
                                {
                                    File.Copy(setupFile, TargetPath);
                                    complete = MatchesChecksum();
                                    if (!complete)
                                        File.Delete(TargetPath);
                                }
                                catch (Exception) { }
                            }
                        }
                        // continue goes back to the loop condition, which stops because complete
                        // is set.
                        if (complete)
                            continue;

                        // Try step 2: Lookup in cache dir
                        if (LookupCache && !String.IsNullOrEmpty(CacheDir)
                            && File.Exists(Path.Combine(CacheDir, UriToFilePath(SourceUri))))
                        {
                            // The cache is read only when the cached file exists. Otherwise the
                            // attempt goes on to the local or HTTP step.
                            using (FileStream source = new FileStream(
                                Path.Combine(CacheDir, UriToFilePath(SourceUri)),
                                FileMode.Open, FileAccess.Read))
                            {
                                byte[] buffer = new byte[8192];
                                long length = source.Seek(0, SeekOrigin.End) + 1;
                                long position = 0;
                                source.Seek(0, SeekOrigin.Begin);
                                using (FileStream target = new FileStream(TargetPath, FileMode.Create,
                                    FileAccess.Write))
                                {
                                    int bytesRead;
                                    do
                                    {
                                        bytesRead = source.Read(buffer, 0, buffer.Length);
                                        if (bytesRead > 0)
                                        {
                                            target.Write(buffer, 0, bytesRead);
                                        }
                                        position += bytesRead;
                                        if (length > 0)
                                        {
                                            lock (this)
                                                ProgressPercent = (double)position / (double)length;
                                        }
                                        if (CancellationToken.HasValue && CancellationToken.Value.IsCancellationRequested)
                                        {
                                            cancelled = true;
                                        }
                                    }
                                    while (!cancelled
                                        && bytesRead == buffer.Length);
                                    target.Flush();
                                    target.Close();
                                }
                                source.Close();
                            }
                            // A cancelled cache copy also leaves through continue. The loop then
                            // stops with complete false, so the status becomes Cancelled.
                            if (cancelled || MatchesChecksum())
                            {
                                // lastException was reset at the start of this attempt, so this is
                                // true only when the copy was not cancelled.
                                complete = !cancelled && lastException == null;
                                continue;
                            }
                            // A cached file that fails the checksum is discarded, and the fetch
                            // falls through to the source uri.
                            File.Delete(TargetPath);
                        }

                        // Try step 3: Lookup in internet.
                        // If the uri is a file:// link we will do that locally, otherwise
                        // we will do that through http[s].
                        if (SourceUri.Scheme == "file")
                        {
                            try
                            {
                                File.Copy(SourceUri.LocalPath, TargetPath);
                            }
                            catch (Exception ex)
                            {
                                lastException = ex;
                            }
                            // A checksum mismatch is turned into an exception so the attempt
                            // counts as failed and another try is made.
                            if (!cancelled && lastException == null && !MatchesChecksum())
                                lastException = new InvalidDataException("The fetched file does not match the expected checksum.");
                            complete = !cancelled && lastException == null;
                            continue;
                        }
                        // A http[s] uri was given, so proceed.
                        using (HttpResponseMessage response = await client.GetAsync(SourceUri,
                            HttpCompletionOption.ResponseHeadersRead))
                        {
                            response.EnsureSuccessStatusCode();
                            // ContentLength is null when the server sends no length header.
                            long? contentLength = response.Content.Headers.ContentLength;
                            double GetProgressPercentage()
                            {
                                // An unknown or zero length reports 100 instead of dividing by
                                // zero.
                                if (contentLength == null || contentLength == 0)
                                    return 100;
                                // For example, 40960 bytes received of 81920 gives 0.5.
                                return (double)BytesReceived
                                    / (double)contentLength.Value;
                            }
                            // Open the result stream
                            using (Stream httpStream = await response.Content.ReadAsStreamAsync())
                            {
                                // Work with a read and write buffer to avoid
                                // holding big files in memory.
                                byte[] httpBuffer = new byte[81920];
                                // Open the target file for output.
                                using (FileStream outputStream = new FileStream(TargetPath,
                                    FileMode.OpenOrCreate, FileAccess.ReadWrite))
                                {
                                    int bytesRead;
                                    if (CancellationToken.HasValue)
                                    {
                                        // Pass the cancellation token to the stream operations.
                                        while ((bytesRead = await httpStream.ReadAsync(httpBuffer,
                                            0, httpBuffer.Length, CancellationToken.Value).ConfigureAwait(false)) != 0)
                                        {
                                            await outputStream.WriteAsync(httpBuffer, 0, bytesRead,
                                                CancellationToken.Value).ConfigureAwait(false);
                                            BytesReceived += bytesRead;
                                            lock (this)
                                                ProgressPercent = GetProgressPercentage();
                                        }
                                    }
                                    else
                                    {
                                        while ((bytesRead = await httpStream.ReadAsync(httpBuffer,
                                            0, httpBuffer.Length).ConfigureAwait(false)) != 0)
                                        {
                                            await outputStream.WriteAsync(httpBuffer, 0, bytesRead).ConfigureAwait(false);
                                            BytesReceived += bytesRead;
                                            lock (this)
                                                ProgressPercent = GetProgressPercentage();
                                        }
                                    }
                                    await outputStream.FlushAsync();
                                }
                            }
                        }
                        // The same checksum rule as the local copy applies, so a wrong download is
                        // retried until MaxTries is reached.
                        if (!cancelled && lastException == null && !MatchesChecksum())
                            lastException = new InvalidDataException("The fetched file does not match the expected checksum.");
                        complete = !cancelled && lastException == null;
                    }
                    catch (Exception ex)
                    {
                        lastException = ex;
                    }
                }
                // Describe the state of the download
                lock (this)
                {
                    // Completed takes precedence over Cancelled. Error is reported only when
                    // neither applies.
                    Status = complete ? 
                        FileFetcherStatus.FinishedOk :
                        (cancelled
                        ? FileFetcherStatus.FinishedCancelled : FileFetcherStatus.FinishedError);
                    // LastException is exposed only together with the Error status.
                    LastException = complete || cancelled
                        ? null : lastException;
                }
                // The delegate is copied to a local first so a change to OnCompletion between the
                // null check and the call cannot cause a null call.
                Action<FileFetcher> act = OnCompletion;
                if (act != null)
                    act(this);
            };
            if (CancellationToken.HasValue)
            {
                // A token passed to StartNew only prevents the task from starting if it is already
                // cancelled. Later cancellation is handled inside the loop.
                Task.Factory.StartNew(downloadAction, CancellationToken.Value);
            }
            else
            {
                Task.Factory.StartNew(downloadAction);
            }
        }
        /// <summary>
        /// Checks the target file against <see cref="Checksum"/>, if one is set.
        /// </summary>
        private bool MatchesChecksum()
        {
            // When no checksum is set, any file that was copied or downloaded counts as a match.
            return String.IsNullOrWhiteSpace(Checksum) || CheckChecksum(TargetPath, Checksum);
        }
        /// <summary>
        /// Converts the given uri to a valid file path.
        /// </summary>
        /// <param name="uri">The uri.</param>
        /// <returns></returns>
        public static String UriToFilePath(Uri uri)
        {
            // In order to remove a fake <see cref="Uri.LocalPath"/>
            // that might be available on wrongly parsed uri parameters,
            // the absolute path is taken as base.
            string filePath = uri.GetComponents(UriComponents.Path, UriFormat.Unescaped);
            // Ok, if the filePath is still absolute, there is just something wrong
            // happend in Uri.LocalPath, we remove the assumed path root as local path.
            filePath = filePath.Replace('/', Path.DirectorySeparatorChar);
            if (Path.IsPathRooted(filePath))
            {
                string pathRoot = Path.GetPathRoot(filePath);
                // The root is stripped so Path.Combine with the cache dir keeps the result below
                // that dir instead of jumping to the root.
                filePath = filePath.Substring(pathRoot.Length);
            }
            // Finally handle empty paths and directory cases.
            if (String.IsNullOrEmpty(filePath))
            {
                // A simple empty path will be replaced as index file.
                filePath = "index.html";
            }
            else if (filePath.EndsWith("\\"))
            {
                // Directory paths will be extended by index.html
                filePath += "index.html";
            }
            return filePath;
        }
        /// <summary>
        /// When a cache directory is set, the file will be copied to the given
        /// cache directory.
        /// </summary>
        public void CopyToCache() { CopyToCache(null); }
        /// <summary>
        /// When a cache directory is set, the file will be copied to the given
        /// cache directory, unless the cached file matches the checksum.
        /// </summary>
        public void CopyToCache(string checksum)
        {
            // Without a cache dir nothing is copied.
            if (!String.IsNullOrEmpty(CacheDir))
            {
                String cachedFile = Path.Combine(CacheDir, UriToFilePath(SourceUri));
                String cachedDir = Path.GetDirectoryName(cachedFile);
                if (!Directory.Exists(cachedDir))
                    Directory.CreateDirectory(cachedDir);
                // CheckChecksum returns false for a null or blank checksum, so the parameterless
                // overload always overwrites the cached file.
                if (!CheckChecksum(cachedFile, checksum))
                    File.Copy(TargetPath, cachedFile, true);
            }
        }
        /// <summary>
        /// Calculates the hex representation of the SHA256 of a given file.
        /// <param name="path">Path to the file to be checked.</param>
        /// </summary>
        public static String GetChecksum(String path)
        {
            string checksum = null;
            using (FileStream fs = new FileStream(path, FileMode.Open, FileAccess.Read))
            {
                SHA256Managed sha = new SHA256Managed();
                checksum = sha.ComputeHash(fs).ToHexString();
                fs.Close();
            }
            return checksum;
        }
        /// <summary>
        /// Checks a given file against a SHA256.
        /// </summary>
        /// <param name="path">Path to the file to be checked.</param>
        /// <param name="checksum">Checksum as hex string</param>
        /// <returns></returns>
        public static bool CheckChecksum(String path, String checksum)
        {
            bool fileIsOk = false;
            if (File.Exists(path) && !String.IsNullOrWhiteSpace(checksum))
            {
                // The given checksum is trimmed and compared without regard to case, so
                // surrounding whitespace or upper-case hex still match the computed value.
                checksum = checksum.Trim();
                String hash = GetChecksum(path);
                if (checksum.Equals(hash, StringComparison.InvariantCultureIgnoreCase))
                {
                    fileIsOk = true;
                }
            }
            return fileIsOk;
        }
        #endregion
    }
}
