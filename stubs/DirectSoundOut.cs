// Stand-in for NAudio's DirectSoundOut, which plays through Windows' dsound.dll, and that is not
// on this machine. There is no device: while playing, it reads its provider at the format's
// real-time rate and drops the bytes, and it reports Stopped once the provider is read to its end.
using System;
using System.Diagnostics;
using System.Threading;

namespace NAudio.Wave
{
    public class DirectSoundOut : IDisposable
    {
        private readonly object stateLock = new object();
        private IWaveProvider provider;
        private Thread thread;
        private PlaybackState state = PlaybackState.Stopped;

        public PlaybackState PlaybackState
        {
            get { lock (stateLock) { return state; } }
        }

        public void Init(IWaveProvider waveProvider)
        {
            Stop();
            provider = waveProvider;
        }

        /// <summary>
        /// Starts reading, or resumes after Pause from where the provider stands.
        /// </summary>
        public void Play()
        {
            if (PlaybackState == PlaybackState.Playing)
            {
                return;
            }
            EndThread(PlaybackState.Playing);
            thread = new Thread(Run) { IsBackground = true };
            thread.Start();
        }

        public void Pause()
        {
            if (PlaybackState == PlaybackState.Playing)
            {
                EndThread(PlaybackState.Paused);
            }
        }

        public void Stop()
        {
            EndThread(PlaybackState.Stopped);
        }

        /// <summary>
        /// Stops playback; Init and Play may be called again afterwards.
        /// </summary>
        public void Dispose()
        {
            Stop();
        }

        /// <summary>
        /// Sets the new state, which ends the reading loop, and waits for the loop to finish.
        /// </summary>
        private void EndThread(PlaybackState newState)
        {
            lock (stateLock)
            {
                state = newState;
            }
            if (thread != null)
            {
                thread.Join();
                thread = null;
            }
        }

        private void Run()
        {
            WaveFormat format = provider.WaveFormat;
            // 10 ms of sound at a time, in whole sample frames.
            byte[] buffer = new byte[Math.Max(format.BlockAlign, format.AverageBytesPerSecond / 100 / format.BlockAlign * format.BlockAlign)];
            Stopwatch clock = Stopwatch.StartNew();
            long sent = 0;
            while (PlaybackState == PlaybackState.Playing)
            {
                if (sent > clock.Elapsed.TotalSeconds * format.AverageBytesPerSecond)
                {
                    Thread.Sleep(2);
                    continue;
                }
                int read = provider.Read(buffer, 0, buffer.Length);
                sent += read;
                if (read == 0)
                {
                    lock (stateLock)
                    {
                        if (state == PlaybackState.Playing)
                        {
                            state = PlaybackState.Stopped;
                        }
                    }
                    return;
                }
            }
        }
    }
}
