/*
 * A WPF window that records a microphone take or loads the sound of an existing slide shape, draws
 * its waveform, lets the user trim and amplify it, previews it and saves the result back onto the
 * slide. Once the window becomes visible it lists input devices and starts monitoring the selected
 * one, so the level meter stays live. Each time a recording stops or a file loads, RenderFile
 * converts the file to 16-bit 44100 Hz WAV if needed, writes a gain-adjusted copy and feeds its
 * samples into PlayAggregator for the waveform. LeftPosition and RightPosition count waveform
 * points of SampleRate/10 samples each, and PositionToTimeSpan turns them into times for the
 * player and the saver. Save writes the trimmed, amplified file, optionally replaces the old shape
 * and imports the new one, and closing the window disposes the player, stops the recorder and
 * removes temporary files.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using Alchemy.Logging;
using Microsoft.Office.Interop.PowerPoint;
using NAudio.Wave;
using Alchemy.Localization;
using PPTXexporter;
using SeltaBex.Builder;
using SeltaBex.Constants;
using SeltaBex.SlideControl;
using SeltaBex.UI.VoiceRecorder.Audio;
using MessageBox = System.Windows.Forms.MessageBox;
using DialogResult = System.Windows.Forms.DialogResult;

namespace SeltaBex.UI.VoiceRecorder
{
    /// <summary>
    /// Interaction logic for RecorderView.xaml
    /// </summary>
    public partial class RecorderView : Window, INotifyPropertyChanged
    {
        /// <summary>
        /// Bounds of the volume slider; the midpoint 25 is where VolumeLevel maps to a gain of
        /// exactly 1.
        /// </summary>
        private const int MinVolLevel = 0;
        private const int MaxVolLevel = 50;
        private readonly IAudioPlayer _audioPlayer;
        private readonly Shape _audioShape;
        private readonly string _audName;
        private readonly IAudioRecorder _recorder;
        private readonly ObservableCollection<string> _recordingDevices;
        private readonly Slide _slide;
        private readonly ISlideMedia _slideMedia;
        private readonly string _warningText;
        /// <summary>
        /// Largest absolute sample of the last recorder block, roughly 0 to 1; CurrentInputLevel
        /// scales it to 0 to 100.
        /// </summary>
        private float _lastPeak;
        /// <summary>
        /// Trim bounds in waveform points, not samples or seconds; RenderFile sets RightPosition to
        /// the end when it is still 0.
        /// </summary>
        private int _leftPosition;
        private int _rightPosition;
        private SampleAggregator _sampleAggregator;
        /// <summary>
        /// Sample rate of the rendered file, set by RenderFile and used as the divisor in
        /// PositionToTimeSpan.
        /// </summary>
        private int _samplesPerSecond;
        private int _selectedRecordingDeviceIndex;
        private int _totalWaveFormSamples;
        private string _waveFilePath;
        private string _saveFilePath;
        /// <summary>
        /// Either a separate amplified copy written by ApplyGain, or the same path as _waveFilePath
        /// when the gain is 1.
        /// </summary>
        private string _gainFilePath;
        /// <summary>
        /// The defaults agree: level 25 gives 25 - 24 = 1.0, matching _gain.
        /// </summary>
        private int _volumeLevel = 25;
        private float _gain = 1.0f;

        public RecorderView(Shape audioShape, Slide slide, string warning, string audName, ISlideMedia slideMedia)
        {
            _recorder = new AudioRecorder();
            InitializeComponent();

            // The playback aggregator must exist before LoadAudioFile, because RenderFile fills it
            // with samples.
            PlayAggregator = new SampleAggregator();
            _recordingDevices = new ObservableCollection<string>();
            _recorder.SampleAggregator.MaximumCalculated += OnRecorderMaximumCalculated;
            RecordAggregator.NotificationCount = 800;
            _audioPlayer = new AudioPlayer();
            _audioShape = audioShape;
            _slide = slide;
            _warningText = warning;
            _slideMedia = slideMedia;
            _audName = audName;

            // A null shape means a new recording; otherwise the shape's existing sound is loaded
            // for editing.
            if (_audioShape != null)
            {
                LoadAudioFile();
            }

            _recorder.Stopped += _recorder_Stopped;
            IsVisibleChanged += SetupInputMenu;

            Title = Translations.GetText("CreatorAudioRecorder");
        }

        /// <summary>
        /// When a take ends, its waveform is rendered from the new file and monitoring resumes, so
        /// the input meter keeps working between takes.
        /// </summary>
        private void _recorder_Stopped(object sender, EventArgs e)
        {
            EnableAudioControls();
            PlayPreviewButton.IsEnabled = true;
            RecordButton.Content = Translations.GetText("Record");
            RenderFile();
            BeginMonitoring();
        }

        public string InputVolumeText
        {
            get
            {
                // Rounds halves away from zero, so a level of 2.5 shows as 3.
                var value = Math.Round(MicrophoneLevel, MidpointRounding.AwayFromZero);
                return string.Format(Translations.GetText("InputVolume"), value);
            }
        }

        public string VolumeLevelText
        {
            get
            {
                var value = VolumeLevel;
                return string.Format(Translations.GetText("VolumeLevel"), value);
            }
        }

        public string RecordedTime
        {
            get
            {
                // During recording the recorder's running time is shown; at other times the
                // duration is read from the file on disk, which may differ after conversion.
                TimeSpan totalTime = _recorder.RecordedTime;
                if (_recorder.RecordingState != RecordingState.Recording &&
                    _recorder.RecordingState != RecordingState.RequestedStop)
                {
                    if (File.Exists(_waveFilePath))
                    {
                        using (var wf = new AudioFileReader(_waveFilePath))
                        {
                            totalTime = wf.TotalTime;
                        }
                    }
                }
                return string.Format("{0:0.0} {1}", totalTime.TotalSeconds, Translations.GetText("sec"));
            }
        }

        public double MicrophoneLevel
        {
            get { return _recorder.MicrophoneLevel; }
            set
            {
                _recorder.MicrophoneLevel = value;
                RaisePropertyChanged("InputVolumeText");
            }
        }

        public float MinVolumeLevel
        {
            get { return MinVolLevel; }
        }

        public float MaxVolumeLevel
        {
            get { return MaxVolLevel; }
        }


        /// <summary>
        /// Maps the 0-50 slider to a gain factor in two ranges: below 25 it scales down linearly
        /// (10 gives 0.4, 0 gives silence), from 25 up it adds one per step (25 gives 1, 50 gives
        /// 26). The new gain reaches the player at once, while the waveform and gain file are only
        /// rebuilt when the slider is released.
        /// </summary>
        public int VolumeLevel
        {
            get { return _volumeLevel; }
            set
            {
                if (value < 25)
                {
                    _gain = value * .04f;
                    _audioPlayer.Gain = _gain;
                }
                else 
                {
                    _gain = value - 24.0f;
                    _audioPlayer.Gain = _gain;
                }
                _volumeLevel = value;
                RaisePropertyChanged("VolumeLevelText");
            }
        }

        public bool Compress { get; set; }

        public bool ShowWaveForm
        {
            // The waveform shows the live recording while a take is running or still stopping, and
            // the rendered file otherwise.
            get { return _recorder.RecordingState == RecordingState.Recording || _recorder.RecordingState == RecordingState.RequestedStop; }
        }

        public float CurrentInputLevel
        {
            get { return _lastPeak * 100; }
        }

        public SampleAggregator RecordAggregator
        {
            get { return _recorder.SampleAggregator; }
        }

        public SampleAggregator PlayAggregator
        {
            get { return _sampleAggregator; }
            set
            {
                if (_sampleAggregator != value)
                {
                    _sampleAggregator = value;
                    RaisePropertyChanged("PlayAggregator");
                }
            }
        }

        public ObservableCollection<string> RecordingDevices
        {
            get { return _recordingDevices; }
        }

        /// <summary>
        /// Changing the device restarts monitoring on the newly selected input.
        /// </summary>
        public int SelectedIndex
        {
            get { return _selectedRecordingDeviceIndex; }
            set
            {
                if (_selectedRecordingDeviceIndex != value)
                {
                    _selectedRecordingDeviceIndex = value;
                    RaisePropertyChanged("SelectedIndex");
                    BeginMonitoring();
                }
            }
        }

        public int LeftPosition
        {
            get { return _leftPosition; }
            set
            {
                if (_leftPosition != value)
                {
                    _leftPosition = value;
                    RaisePropertyChanged("LeftPosition");
                    // Keeps the player's playback window in step with the trim handles.
                    _audioPlayer.StartPosition = PositionToTimeSpan(_leftPosition);
                }
            }
        }

        public int RightPosition
        {
            get { return _rightPosition; }
            set
            {
                if (_rightPosition != value)
                {
                    _rightPosition = value;
                    RaisePropertyChanged("RightPosition");
                    _audioPlayer.EndPosition = PositionToTimeSpan(_rightPosition);
                }
            }
        }

        public int TotalWaveFormSamples
        {
            get { return _totalWaveFormSamples; }
            set
            {
                if (_totalWaveFormSamples != value)
                {
                    _totalWaveFormSamples = value;
                    RaisePropertyChanged("TotalWaveFormSamples");
                }
            }
        }


        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Runs each time visibility changes but acts only on becoming visible. The field is set
        /// directly rather than through SelectedIndex, so monitoring starts once at the end instead
        /// of also from the setter.
        /// </summary>
        private void SetupInputMenu(object sender, DependencyPropertyChangedEventArgs e)
        {
            if (IsVisible)
            {
                _recordingDevices.Clear();
                for (int n = 0; n < NAudio.Wave.WaveIn.DeviceCount; n++)
                {
                    _recordingDevices.Add(NAudio.Wave.WaveIn.GetCapabilities(n).ProductName);
                }
                _selectedRecordingDeviceIndex = 0;
                RaisePropertyChanged("RecordingDevices");
                BeginMonitoring();
            }
        }

        private void OnRecorderMaximumCalculated(object sender, MaxSampleEventArgs e)
        {
            // The block's peak is the larger of its positive maximum and the magnitude of its
            // negative minimum.
            _lastPeak = Math.Max(e.MaxSample, Math.Abs(e.MinSample));
            RaisePropertyChanged("CurrentInputLevel");
            // The recorded time is refreshed at the same rate as the level meter.
            RaisePropertyChanged("RecordedTime");
        }

        private void LoadAudioFile()
        {
            try
            {
                // On version "12.0" an embedded sound is exported to a new temporary WAV, while a
                // linked sound is edited in place from its source path; other versions extract the
                // audio through the PPTX exporter.
                if (_slide.Application.Version == "12.0")
                {
                    if (_audioShape.LinkFormat.SourceFullName.Length == 0)
                    {
                        _waveFilePath = Path.Combine(Paths.TempMediaFolder, Guid.NewGuid() + ".wav");
                        _audioShape.SoundFormat.Export(_waveFilePath);
                    }
                    else
                    {
                        _waveFilePath = _audioShape.LinkFormat.SourceFullName;
                    }
                }
                else
                {
                    var courseSaver = new CourseSaver(_slide.Application, null);
                    PptxMedia ex = courseSaver.GetPptxEx();
                    _waveFilePath = ex.GetAudio(_slide.SlideIndex, Paths.TempMediaFolder, _audioShape.Name);
                }
                RenderFile();
                EnableAudioControls();
                PlayPreviewButton.IsEnabled = true;
            }
            catch (Exception)
            {
                // Any failure while locating or rendering the audio only shows a message; the
                // controls are left in their disabled state.
                MessageBox.Show(Translations.GetText("UnableToFindAudioFile"), Translations.GetText("CannotFindAudioError"), System.Windows.Forms.MessageBoxButtons.OK);
            }
        }

        private void BeginMonitoring()
        {
            _recorder.BeginMonitoring(_selectedRecordingDeviceIndex);
            RaisePropertyChanged("MicrophoneLevel");
        }
        
        /// <summary>
        /// Only starts from Monitoring or Stopped, so a second click during a take or a pending
        /// stop does nothing. Each take goes to a new GUID-named WAV in the temporary media folder,
        /// created here if absent.
        /// </summary>
        public void BeginRecording()
        {
            if (_recorder.RecordingState == RecordingState.Monitoring || _recorder.RecordingState == RecordingState.Stopped)
            {
                DisableAudioControls();
                PlayPreviewButton.IsEnabled = false;
                RecordButton.Content = Translations.GetText("Stop");
                _waveFilePath = Path.Combine(Paths.TempMediaFolder, Guid.NewGuid() + ".wav");
                if (!Directory.Exists(Paths.TempMediaFolder))
                    Directory.CreateDirectory(Paths.TempMediaFolder);
                _recorder.BeginRecording(_waveFilePath);
                RaisePropertyChanged("MicrophoneLevel");
                RaisePropertyChanged("ShowWaveForm");
            }
        }

        private void RecorderStop()
        {
            // A recorder already in RequestedStop is not asked to stop again.
            if (_recorder.RecordingState == RecordingState.Recording || _recorder.RecordingState == RecordingState.Monitoring)
                _recorder.Stop();
        }

        /// <summary>
        /// Existing audio is replaced only after the user confirms and the new file exists; the old
        /// shape is deleted after the save has succeeded.
        /// </summary>
        public void Save(object sender, RoutedEventArgs e)
        {
            _saveFilePath = "";
            SaveButton.IsEnabled = false;
            bool overWriteAudio = false;
            if (_audioShape != null)
            {
               if (MessageBox.Show(_warningText, Translations.GetText("ReplaceAudio"), System.Windows.Forms.MessageBoxButtons.OKCancel) == System.Windows.Forms.DialogResult.Cancel)
               {
                    SaveButton.IsEnabled = true;
                    return;
               }
               overWriteAudio = true;
            }
            var saver = new AudioSaver();
            // Only version "12.0" asks for a destination; elsewhere an empty path is passed and
            // SaveAudio's returned path is used.
            if (_slide.Application.Version == "12.0")
            {
                _saveFilePath = GetSavePath();
                if (_saveFilePath == "")
                {
                    SaveButton.IsEnabled = true;
                    return;
                }
            }
            // The end trim is given as the time cut from the end: with 100 points and
            // RightPosition 80, 20 points (2 s at 10 points per second) are removed. The original
            // recording is passed with _gain, not the preview gain file.
            _saveFilePath = saver.SaveAudio(_waveFilePath, PositionToTimeSpan(LeftPosition).TotalMilliseconds, PositionToTimeSpan(TotalWaveFormSamples - RightPosition).TotalMilliseconds, _gain, Compress, _saveFilePath);
            if (!File.Exists(_saveFilePath))
            {
                MessageBox.Show(Translations.GetText("AudioCannotSaveError"), Translations.GetText("Error"));
                SaveButton.IsEnabled = true;
                return;
            }
            if (overWriteAudio)
            {
                _audioShape.Delete();
            }
            _slideMedia.ImportAudioShape(_saveFilePath, _slide, _audName, 'A', false);
            Close();
        }

        private string GetSavePath()
        {
            // Returns an empty string when the dialog is cancelled, which Save treats as cancel.
            var savefileDialog = new System.Windows.Forms.SaveFileDialog { Filter = "WAV file (.wav)|*.wav", DefaultExt = ".wav" };
            savefileDialog.ShowDialog();
            if (!string.IsNullOrEmpty(savefileDialog.FileName))
            {
                return savefileDialog.FileName;
            }
            return string.Empty;
        }

        private TimeSpan PositionToTimeSpan(int position)
        {
            // Each waveform point covers NotificationCount samples, so position ×
            // NotificationCount / sample rate gives seconds; at 44100 Hz, with 4410 samples per
            // point, position 50 is 5 s.
            return TimeSpan.FromSeconds((PlayAggregator.NotificationCount * position) / (double)_samplesPerSecond);
        }

        /// <summary>
        /// Converts anything that is not a 16-bit 44100 Hz WAV, so RenderFile's 16-bit read is
        /// valid. A non-WAV file may be converted twice: once for its extension and again if the
        /// result's format still differs.
        /// </summary>
        private void CheckAudioFile()
        {
            var fileToDelete = "";
            if (Path.GetExtension(_waveFilePath) != ".wav")
            {
                var media = new Builder.SlideMedia();
                fileToDelete = _waveFilePath;
                _waveFilePath = media.ConvertAudio(_waveFilePath);
            }
            using (var wr = new WaveFileReader(_waveFilePath))
            {
                if (wr.WaveFormat.BitsPerSample != 16 || wr.WaveFormat.SampleRate != 44100)
                {
                    var media = new Builder.SlideMedia();
                    fileToDelete = _waveFilePath;
                    _waveFilePath = media.ConvertAudio(_waveFilePath);
                }
            }
            try
            {
                // On "12.0" the replaced file may be the linked shape's own source, so it is kept
                // there.
                if (_slide.Application.Version != "12.0" && File.Exists(fileToDelete))
                {
                    File.Delete(fileToDelete);
                }
            }
            catch (Exception exception)
            {
                Logger.Log(exception, GetType(), LoggingLevel.Warning);
            }
        }

        /// <summary>
        /// Order matters: the format is fixed first, then the old waveform is reset, then the gain
        /// copy is written, and only then are its samples read.
        /// </summary>
        private void RenderFile()
        {
            CheckAudioFile();

            PlayAggregator.RaiseRestart();
            ApplyGain();
            using (var pcm = new WaveFileReader(_gainFilePath))
            {
                _samplesPerSecond = pcm.WaveFormat.SampleRate;
                // One waveform point per tenth of a second: 44100 Hz gives 4410 samples per point.
                PlayAggregator.NotificationCount = pcm.WaveFormat.SampleRate / 10;
                var buffer = new byte[1024];
                // The WaveBuffer shares memory with the byte buffer, so ShortBuffer reads the same
                // bytes as 16-bit samples, scaled by 32768 into the range -1 to 1.
                WaveBuffer waveBuffer = new WaveBuffer(buffer);
                waveBuffer.ByteBufferCount = buffer.Length;
                int bytesRead;
                do
                {
                    bytesRead = pcm.Read(buffer, 0, buffer.Length);
                    int samples = bytesRead / 2;
                    for (int n = 0; n < samples; n++)
                    {
                        if (bytesRead > 0)
                        {
                            _sampleAggregator.Add(waveBuffer.ShortBuffer[n] / 32768f);
                            
                        }
                    }
                } while (bytesRead > 0);
                // Byte length / 2 is the 16-bit sample count; a 10 s mono file at 44100 Hz has
                // 882000 bytes, 441000 samples, and so 100 points.
                var totalSamples = (int)pcm.Length/2; // 16 bit
                TotalWaveFormSamples = totalSamples/_sampleAggregator.NotificationCount;
                // A fresh recording resets RightPosition to 0 first, so it selects the whole take,
                // while re-rendering after a volume change keeps the current trim.
                if (RightPosition == 0)
                {
                    RightPosition = TotalWaveFormSamples;
                }
            }
            RaisePropertyChanged("RecordedTime");
        }

        /// <summary>
        /// Plays the gain-adjusted file between the trim bounds. Recording and the other controls
        /// stay disabled until the player reports a stop or the user stops the preview.
        /// </summary>
        public void PlayPreview()
        {
            DisableAudioControls();
            RecordButton.IsEnabled = false;
            PlayPreviewButton.Content = Translations.GetText("Stop");

            if(!File.Exists(_gainFilePath))
            {
                ApplyGain();
            }
            _audioPlayer.StartPosition = PositionToTimeSpan(LeftPosition);
            _audioPlayer.EndPosition = PositionToTimeSpan(RightPosition);

            _audioPlayer.Play(_gainFilePath);
            _audioPlayer.OnPlayBackStoppedEvent += AudioPlayerOnOnPlayBackStoppedEvent;
        }

        private void AudioPlayerOnOnPlayBackStoppedEvent(object sender, EventArgs eventArgs)
        {
            EnableAudioControls();
            RecordButton.IsEnabled = true;
            PlayPreviewButton.Content = Translations.GetText("Preview");
        }

        public void PreviewStop()
        {
            EnableAudioControls();
            RecordButton.IsEnabled = true;
            PlayPreviewButton.Content = Translations.GetText("Preview");
            _audioPlayer.Stop();
        }

        private void DisableAudioControls()
        {
            InputDeviceListBox.IsEnabled = false;
            MicLevelSlider.IsEnabled = false;
            VolumeSlider.IsEnabled = false;
            SaveButton.IsEnabled = false;
            WaveControl.IsEnabled = false;
        }

        private void EnableAudioControls()
        {
            InputDeviceListBox.IsEnabled = true;
            MicLevelSlider.IsEnabled = true;
            VolumeSlider.IsEnabled = true;
            SaveButton.IsEnabled = true;
            WaveControl.IsEnabled = true;
        }

        /// <summary>
        /// Resets the trim to cover the whole waveform.
        /// </summary>
        private void SelectAll(object sender, RoutedEventArgs e)
        {
            LeftPosition = 0;
            RightPosition = TotalWaveFormSamples;
        }

        private void RaisePropertyChanged(string name)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(name));
        }

        protected override void OnClosing(CancelEventArgs e)
        {
            _audioPlayer.Dispose();
            // On "12.0" these paths can be the user-chosen save target or a linked source file, so
            // nothing is deleted there.
            if (_slide.Application.Version != "12.0")
            {
                try
                {
                    if(File.Exists(_saveFilePath))
                        File.Delete(_saveFilePath);

                    if (File.Exists(_waveFilePath))
                        File.Delete(_waveFilePath);
                }
                catch (Exception exception)
                {
                    Logger.Log(exception, GetType(), LoggingLevel.Warning);
                }
            }
            // The window is closing, so a stopping recording must not re-render or resume monitoring.
            _recorder.Stopped -= _recorder_Stopped;
            if (_recorder.RecordingState == RecordingState.Recording || _recorder.RecordingState == RecordingState.RequestedStop)
            {
                // The recording file stays open until the recorder stops, so it is removed then.
                var recordingPath = _waveFilePath;
                _recorder.Stopped += (s, args) =>
                {
                    try
                    {
                        if (File.Exists(recordingPath))
                            File.Delete(recordingPath);
                    }
                    catch (Exception exception)
                    {
                        Logger.Log(exception, GetType(), LoggingLevel.Warning);
                    }
                };
            }
            // Any running recording or monitoring is stopped as the window closes.
            RecorderStop();
        }

        /// <summary>
        /// The button caption serves as the state flag: "Record" starts a take, and any other
        /// caption stops it. Clearing both positions lets RenderFile select the whole new take.
        /// </summary>
        private void RecordButton_OnClick(object sender, RoutedEventArgs e)
        {
            if (RecordButton.Content.ToString() == Translations.GetText("Record"))
            {
                LeftPosition = 0;
                RightPosition = 0;
                BeginRecording();
            }
            else
                RecorderStop();
        }

        private void PlayPreviewButton_OnClick(object sender, RoutedEventArgs e)
        {
            if (PlayPreviewButton.Content.ToString() == Translations.GetText("Preview"))
                PlayPreview();
            else
                PreviewStop();
        }

        private void CancelButton_OnClick(object sender, RoutedEventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Re-rendering runs only when the slider is released, because it rewrites the gain file
        /// and re-reads the whole recording.
        /// </summary>
        private void VolumeSlider_OnPreviewMouseUp(object sender, MouseButtonEventArgs e)
        {
            RenderFile();
        }

        /// <summary>
        /// The previous gain copy is deleted unless it is the recording itself, which happens when
        /// the last gain was 1.
        /// </summary>
        private void ApplyGain()
        {
            if (_waveFilePath != _gainFilePath && File.Exists(_gainFilePath))
            {
                File.Delete(_gainFilePath);
            }
            // Gains within 0.00001 of 1 reuse the original file instead of writing a copy.
            // Otherwise "take.wav" becomes "takeGain.wav" in the temporary media folder.
            if (Math.Abs(_gain - 1) > 0.00001f)
            {
                var s = new AudioSaver();
                var fileName = Path.GetFileName(_waveFilePath);
                fileName = fileName.Replace(Path.GetExtension(fileName), "Gain.wav");
                _gainFilePath = Path.Combine(Paths.TempMediaFolder, fileName);
                s.ApplyGain(_gain, _waveFilePath, _gainFilePath);
            }
            else
            {
                _gainFilePath = _waveFilePath;
            }
        }
    }

    /// <summary>
    /// Immutable pair of a target view name and an arbitrary state object, set once in the
    /// constructor.
    /// </summary>
    class NavigateMessage
    {
        public string TargetView { get; private set; }
        public object State { get; private set; }
        public NavigateMessage(string targetView, object state)
        {
            TargetView = targetView;
            State = state;
        }
    }
}
