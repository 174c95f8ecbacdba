/*
 * Fingerprints a set of audio files through the external calculator process and turns its JSON
 * output into one Track per requested path. Any failure, an empty request or an empty result gives
 * an unsuccessful response without throwing. On success, tracks with no matches and requested
 * paths the calculator did not report carry the "-1" token. Tracks for paths that were not
 * requested are logged and dropped. The handle-change flags are read from the calculator after the
 * run.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using RenlaTro.Common.Annotations;
using RenlaTro.Common.Fingerprint;
using RenlaTro.Common.Logger;
using RenlaTro.Common.Serializers;
using RenlaTro.MMC.GNFPCalc.Interop.Configuration;

namespace RenlaTro.MMC.GNFPCalc.Interop
{
    [UsedImplicitly]
    public class GraceNoteFingerprinter : IFingerprinter
    {
        public const string UnFingerprintableToken = "-1";

        private readonly ILogger _logger;
        private readonly IJsonSerializer _jsonSerializer;
        private readonly IGnfpCalcConfigManager _gnfpCalcConfigManager;
        private readonly IGnfpcalc _gnfpcalc;

        public GraceNoteFingerprinter(IJsonSerializer jsonSerializer, IGnfpCalcConfigManager gnfpCalcConfigManager,
            ILogger logger)
        {
            _logger = logger;
            _jsonSerializer = jsonSerializer;
            _gnfpCalcConfigManager = gnfpCalcConfigManager;
            // The calculator is always the external-process wrapper, so the handle state comes
            // from the same instance's most recent run.
            _gnfpcalc = new GnfpcalcExe(logger);
        }

        public FingerprintResponse Fingerprint(string fingerprintHandle, ICollection<string> filePaths,
            CancellationToken cancellationToken, bool useMultipleResults = false)
        {
            // Returns early so the calculator is not started when no paths are given.
            if (!filePaths.Any())
            {
                return new FingerprintResponse {IsSuccessful = false};
            }

            // Exactly seven leading items, matching the seven that GnfpcalcExe.PrepareArguments
            // keeps. The empty first entry fills the first position.
            var arguments = new List<string>
            {
                string.Empty,
                _gnfpCalcConfigManager.ClientId,
                _gnfpCalcConfigManager.ClientTag,
                "-l", _gnfpCalcConfigManager.LicenseString,
                "-u",
                fingerprintHandle
            };
            // Missing files are left out here, but filePaths.Count still sizes the buffer and
            // later matching uses the full list.
            arguments.AddRange(filePaths.Where(File.Exists));

            string rawResponse;
            try
            {
                // Cancellation raised by this call also lands in the catch below, where it is
                // logged and gives an unsuccessful result.
                rawResponse = _gnfpcalc.Fingerprint(arguments.ToArray(), filePaths.Count, useMultipleResults, cancellationToken).Trim();
            }
            catch (Exception exception)
            {
                _logger.LogError("Gracenote fingerprinter threw an exception.", exception);
                return new FingerprintResponse {IsSuccessful = false};
            }

            List<Track> tracks;
            try
            {
                tracks = _jsonSerializer.JsonDeserialize<List<Track>>(rawResponse);
            }
            catch (OperationCanceledException)
            {
                _logger.Log("Fingerprint process was cancelled.");
                return new FingerprintResponse { IsSuccessful = false };
            }
            catch (Exception exception)
            {
                _logger.LogError("Gracenote fingerprinter threw an exception during deserialization Gracenote response.", exception);
                return new FingerprintResponse { IsSuccessful = false };
            }

            if (!tracks.Any())
            {
                return new FingerprintResponse { IsSuccessful = false };
            }

            // Gives every track without matches a single "-1" entry.
            var unFingerprintableTracks = tracks.Where(track => !track.TrackInfos.Any());
            foreach (var track in unFingerprintableTracks)
            {
                track.TrackInfos.Add(new TrackInfo {TrackId = UnFingerprintableToken});
            }

            // Requested paths the calculator did not report, including missing files, become
            // placeholder tracks. This query is lazy and runs at the Union below, after suspicious
            // tracks are removed; the removed paths were not requested, so they do not change the
            // result.
            var unknownTracks = filePaths.Except(tracks.Select(i => i.Path));
            var newTracks = unknownTracks.Select(path => new Track
            {
                Path = path,
                TrackInfos =
                    new List<TrackInfo>
                    {
                        new TrackInfo
                        {
                            TrackId = UnFingerprintableToken
                        }
                    }
            });

            // ToList is needed so that removing items from tracks does not change the sequence
            // being looped over.
            var suspiciousTracks = tracks.Where(track => !filePaths.Contains(track.Path)).ToList();
            foreach (var track in suspiciousTracks)
            {
                _logger.LogWarning($"---Fingerprinter returned suspicious track: {track.Path}.");
                tracks.Remove(track);
            }

            // Example: the request is a, b and c; the output has a with matches, b with none, and
            // x. Then b gets "-1", x is dropped, and c is added with "-1".
            return new FingerprintResponse
            {
                IsSuccessful = true,
                ShouldChangeFingerprintHandle = _gnfpcalc.ShouldChangeFingerprintHandle,
                NewFingerprintHandle = _gnfpcalc.NewFingerprintHandle,
                Tracks = tracks.Union(newTracks).ToList()
            };
        }
    }
}
