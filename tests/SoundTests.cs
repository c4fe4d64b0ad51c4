/*
 * These tests check CustomSoundClass's WAV concatenation and trimming by writing small files to a
 * fresh temp directory, running each operation, and comparing the result's bytes from ReadData
 * against what the inputs should yield.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using NAudio.Wave;
using Xunit;
using static Capstone.Project.Tests.Helpers;

namespace Capstone.Project.Tests
{
    public class SoundTests
    {
        [Fact]
        public void ConcatenateJoinsClipsInQueueOrder()
        {
            // A GUID-named directory gives each run its own files, so tests never overwrite each
            // other's clips.
            string dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;
            byte[] a = MakeWav(Path.Combine(dir, "a.wav"), CustomSoundClass.DefaultFormat, 300, 1);
            byte[] b = MakeWav(Path.Combine(dir, "b.wav"), CustomSoundClass.DefaultFormat, 500, 2);
            Queue<dataBaseRow> queue = new Queue<dataBaseRow>();
            // b is queued before a, the reverse of creation order, so the expected b-then-a output
            // proves the queue sets the order.
            queue.Enqueue(new dataBaseRow { fileLocation = Path.Combine(dir, "b.wav") });
            queue.Enqueue(new dataBaseRow { fileLocation = Path.Combine(dir, "a.wav") });

            CustomSoundClass.ConcatenateWavFiles(Path.Combine(dir, "out.wav"), queue);

            Assert.Equal(b.Concat(a), ReadData(Path.Combine(dir, "out.wav")));
        }

        [Fact]
        public void TrimKeepsThePartBetweenItsTwoTimes()
        {
            string dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;
            string input = Path.Combine(dir, "in.wav");
            using (WaveFileWriter writer = new WaveFileWriter(input, CustomSoundClass.DefaultFormat))
            {
                for (int ms = 0; ms < 100; ms++)
                {
                    // Each block is filled with its own index, so the first and last kept bytes
                    // show which blocks survived.
                    writer.Write(Enumerable.Repeat((byte)ms, 176).ToArray(), 0, 176);
                }
            }

            // Trimming 20 to 50 ms should keep blocks 20 through 49: 30 blocks of 176 bytes,
            // starting with byte 20 and ending with byte 49.
            CustomSoundClass.TrimWavFile(input, Path.Combine(dir, "out.wav"), TimeSpan.FromMilliseconds(20), TimeSpan.FromMilliseconds(50));

            byte[] kept = ReadData(Path.Combine(dir, "out.wav"));
            Assert.Equal(30 * 176, kept.Length);
            Assert.Equal(20, kept.First());
            Assert.Equal(49, kept.Last());
        }
    }
}
