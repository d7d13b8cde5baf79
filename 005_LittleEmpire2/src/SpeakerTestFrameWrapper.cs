/*
 * Runs a voice codec test: it records from the default microphone and, on stop, encodes the
 * samples frame by frame with narrowband Speex, then decodes them straight back. The decoded audio
 * replaces the clip's data, a label reports raw and encoded sizes, and the clip is saved as a WAV
 * file. OnRecord and OnStopRecord toggle through mRecording, OnPlay plays the current clip, and
 * OnClose deactivates the frame.
 */
using LittleEmpire2;
using UnityEngine;
using System.Collections.Generic;
using System.IO;
using LittleEmpire2.Base.Sound;
using LittleEmpire2.GameLogic.UI;
using NSpeex;

public class SpeakerTestFrameWrapper : MonoBehaviour {
	public UILabel RecordBtnUnpressedLabel;
	public UILabel RecordBtnPressedLabel;
	public UILabel InfoLabel;
	public AudioSource RecordAudio;
	
	private float mStartClock = 0.0f, mEndClock = 0.0f;
	private bool mRecording = false;

	private SpeexEncoder mSpeexEncoder = new SpeexEncoder(NSpeex.BandMode.Narrow);
	private SpeexDecoder mSpeexDecoder = new SpeexDecoder(NSpeex.BandMode.Narrow, true);

	// Use this for initialization
	void Start() {
		InfoLabel.text = string.Empty;
	}
	
	public void OnRecord() {
		if (mRecording == false) {
			Logger.LogCyan ("Start recording.");

			RecordBtnPressedLabel.gameObject.SetActive(true);
			RecordBtnUnpressedLabel.gameObject.SetActive(false);

			// The null device is the default microphone; the clip is fixed at 30 seconds of 8000
			// Hz audio, so its sample count stays the same however early recording stops.
			RecordAudio.clip = Microphone.Start (null, false, 30, 8000);
			mStartClock = Time.time;
			mRecording = true;
		}
	}

	public void OnStopRecord() {
		if (mRecording) {
			Logger.LogCyan ("Stop recording.");
			Microphone.End (null);

			RecordBtnPressedLabel.gameObject.SetActive(false);
			RecordBtnUnpressedLabel.gameObject.SetActive(true);

			float[] rawClip = new float[RecordAudio.clip.samples * RecordAudio.clip.channels];

			RecordAudio.clip.GetData(rawClip, 0);
			short[] shortClip = new short[mSpeexEncoder.FrameSize];
			List<byte> bytesClip = new List<byte>();
			List<int> encodedSizes = new List<int>();

			int range = 0, n;
			while(range < rawClip.Length) {
				// Only frames that end strictly before the buffer end are encoded; if FrameSize
				// were 160 with 240000 samples, the last frame starts at 239840 and is skipped,
				// leaving 1499 frames.
				if (range + mSpeexEncoder.FrameSize < rawClip.Length) {
					for(int i = 0; i < mSpeexEncoder.FrameSize; i ++) {
						// Maps float samples in the range -1 to 1 onto 16-bit values.
						shortClip[i] = (short)(rawClip[range+i] * 32767);
					}
					byte[] buffer = new byte[mSpeexEncoder.FrameSize * 2];
					n = mSpeexEncoder.Encode(shortClip, 0, mSpeexEncoder.FrameSize, buffer, 0, buffer.Length);
					for(int i = 0; i < n; i ++) {
						bytesClip.Add(buffer[i]);
					}
					// Each frame's byte count is kept so the decoder can split the concatenated
					// stream later.
					encodedSizes.Add(n);
				}
				range += mSpeexEncoder.FrameSize;
			}

			List<float> finalClip = new List<float>();
			shortClip = new short[rawClip.Length];
			int bi = 0, si = 0;
			// Playback
			while(si < encodedSizes.Count) {
				// Decodes one frame starting at byte offset bi into the start of the reused
				// buffer; n is the number of samples produced.
				n = mSpeexDecoder.Decode(bytesClip.ToArray(), bi, encodedSizes[si], shortClip, 0, false);
				for(int i = 0; i < n; i ++) {
					finalClip.Add(shortClip[i] / 32767.0f);
				}
				bi += encodedSizes[si];
				si ++;
			}
			// Writing zeros first turns the part of the clip past the decoded samples into
			// silence.
			RecordAudio.clip.SetData(new float[finalClip.Count], 0);
			RecordAudio.clip.SetData(finalClip.ToArray(), 0);

			// Four bytes per float sample; the encoded figure adds 4 bytes per frame for its
			// stored size, and integer division truncates both KB values.
			int rawSize = RecordAudio.clip.samples * RecordAudio.clip.channels * 4;
			InfoLabel.text = string.Format("Raw Size: {0}KB\nEncode Size: {1}KB\n"
			                               + "Freq: {2}, Samples: {3}\n"
			                               + "Channels: {4}",
			                               rawSize / 1024, (bytesClip.Count + encodedSizes.Count * 4) / 1024,
			                               RecordAudio.clip.frequency, RecordAudio.clip.samples, RecordAudio.clip.channels);

			string path = Path.Combine(Application.persistentDataPath, "voice.wav");
			Logger.LogCyan ("Saving audio to path: " + path);
			// Saves the decoded clip, not the raw microphone data.
			AudioCodec.Save (path, RecordAudio.clip);

			mRecording = false;
		}
	}

	public void OnPlay() {
		Logger.LogCyan ("Play Audio.");
		RecordAudio.Play();
	}

    public void OnClose() {
        App.CurGame.GUIFrameMgr.DeActive((int)GUIFrameID.SPEAKER_TEST_FRAME, false);
    }
}
