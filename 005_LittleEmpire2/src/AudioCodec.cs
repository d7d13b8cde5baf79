/*
 * A fixed 44-byte header goes first: RIFF, a 16-byte PCM fmt chunk, then the data chunk header.
 * The interleaved float samples follow as little-endian shorts.
 */
using System.IO;
using UnityEngine;

/// <summary>
/// Writes an audio clip to a file as 16-bit PCM WAV, as the microphone test saves its recording.
/// </summary>
public static class AudioCodec
{
    public static void Save(string path, AudioClip clip)
    {
        float[] samples = new float[clip.samples * clip.channels];
        clip.GetData(samples, 0);
        using (BinaryWriter writer = new BinaryWriter(File.Create(path)))
        {
            int dataSize = samples.Length * 2;
            writer.Write(System.Text.Encoding.ASCII.GetBytes("RIFF"));
            // Counts the 36 header bytes after this field plus the data. One second of 44100 Hz
            // mono gives 88200 + 36.
            writer.Write(36 + dataSize);
            writer.Write(System.Text.Encoding.ASCII.GetBytes("WAVEfmt "));
            writer.Write(16);
            writer.Write((short)1);
            writer.Write((short)clip.channels);
            writer.Write(clip.frequency);
            writer.Write(clip.frequency * clip.channels * 2);
            writer.Write((short)(clip.channels * 2));
            writer.Write((short)16);
            writer.Write(System.Text.Encoding.ASCII.GetBytes("data"));
            writer.Write(dataSize);
            foreach (float sample in samples)
            {
                // A sample of 1.0 becomes 32767, and the cast drops any fraction toward zero.
                writer.Write((short)(Mathf.Clamp(sample, -1f, 1f) * 32767));
            }
        }
    }
}
