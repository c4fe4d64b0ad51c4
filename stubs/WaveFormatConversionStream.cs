// Stand-in for NAudio's WaveFormatConversionStream (package NAudio.WinMM), which converts through
// Windows' ACM codecs, and those are not on this machine. This one converts its source to the
// target sample rate, channel count and 16-bit PCM with NAudio.Core's managed sample providers.
using System;
using NAudio.Wave.SampleProviders;

namespace NAudio.Wave
{
    /// <summary>
    /// Reads its source converted to the target format; a source already in that format passes
    /// through unchanged.
    /// </summary>
    public class WaveFormatConversionStream : WaveStream
    {
        private readonly WaveStream sourceStream;
        private readonly WaveFormat targetFormat;
        private readonly IWaveProvider converted;
        private long position;

        public WaveFormatConversionStream(WaveFormat targetFormat, WaveStream sourceStream)
        {
            this.sourceStream = sourceStream;
            this.targetFormat = targetFormat;
            if (sourceStream.WaveFormat.Equals(targetFormat))
            {
                converted = sourceStream;
                return;
            }
            ISampleProvider samples = sourceStream.ToSampleProvider();
            if (samples.WaveFormat.Channels == 1 && targetFormat.Channels == 2)
            {
                samples = new MonoToStereoSampleProvider(samples);
            }
            else if (samples.WaveFormat.Channels == 2 && targetFormat.Channels == 1)
            {
                samples = new StereoToMonoSampleProvider(samples);
            }
            if (samples.WaveFormat.SampleRate != targetFormat.SampleRate)
            {
                samples = new WdlResamplingSampleProvider(samples, targetFormat.SampleRate);
            }
            converted = new SampleToWaveProvider16(samples);
        }

        public override WaveFormat WaveFormat
        {
            get { return targetFormat; }
        }

        /// <summary>
        /// The source's duration in the target format, whole sample frames.
        /// </summary>
        public override long Length
        {
            get
            {
                long length = (long)((double)sourceStream.Length / sourceStream.WaveFormat.AverageBytesPerSecond * targetFormat.AverageBytesPerSecond);
                return length - length % targetFormat.BlockAlign;
            }
        }

        public override long Position
        {
            get { return position; }
            set { throw new NotSupportedException(); }
        }

        public override int Read(byte[] buffer, int offset, int count)
        {
            int read = converted.Read(buffer, offset, count);
            position += read;
            return read;
        }
    }
}
