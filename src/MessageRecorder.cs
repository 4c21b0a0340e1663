/*
 * Captures every message published through a MessageCenter while recording, stamping each with
 * seconds elapsed since recording began, and writes the list to a file in the chosen format when
 * recording stops. It can also load such a file and republish the messages from Update once their
 * recorded offsets have passed. The messages list, recordingState, recordingStartTime and
 * messagePlaybackIndex are shared by the recording, undo, file and playback paths. For playback,
 * PlaybackFromNamedFile must load the file first, then SetRecordingState(Playing) restarts the
 * clock, and then Update must be called every frame.
 */
using BattleTech;
using fastJSON;
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Xml;
using System.Xml.Serialization;
using UnityEngine;

public class MessageRecorder
{
    public enum RecordingState
    {
        Stopped,
        Recording,
        Playing,
        PlaybackPaused,
        Count
    };
    private RecordingState recordingState = RecordingState.Stopped;
    /// <summary>
    /// Kept in arrival order, so timestamps rise along the list; playback relies on that order.
    /// </summary>
    private List<RecordedMessage> messages; // the actual recorded messages
    /// <summary>
    /// Full path set by RecordToNamedFile; it is only used when the state leaves Recording for
    /// Stopped.
    /// </summary>
    private string filenameToRecordTo;
    private SerializationFormat formatToRecordTo = SerializationFormat.JSON;

    /// <summary>
    /// Guards against adding ReceiveMessage to the message center more than once across repeated
    /// recordings.
    /// </summary>
    private bool subscribed = false;
    /// <summary>
    /// Position of the next message Update will publish; ReadFromNamedFile resets it to 0.
    /// </summary>
    private int messagePlaybackIndex;

    // the message recorder records the time at which recording starts
    // and also takes timestamps of each incoming message
    // those timestamps are usually in "absolute" time
    // so need to be relative to this
    private float recordingStartTime = 0.0f;

    private readonly MessageCenter messageCenter;
    private readonly ITimeProvider timeProvider;
    /// <summary>
    /// Scales only the playback clock, so a value of 2 would replay a 10-second recording in about
    /// 5 seconds.
    /// </summary>
    private float playbackSpeed = 1.0f;


    /// <summary>
    /// Only stores the dependencies; nothing is subscribed until recording first starts.
    /// </summary>
    public MessageRecorder(MessageCenter messageCenter, ITimeProvider timeProvider)
    {
        this.messageCenter = messageCenter;
        this.timeProvider = timeProvider;
        messages = new List<RecordedMessage>();
    }
    public void SetRecordingState(RecordingState state)
    {
        RecordingState old = recordingState;
        recordingState = state;

        switch (state)
        {
            case RecordingState.Stopped:
                // The file is written only on a Recording-to-Stopped change, so stopping playback
                // or stopping twice writes nothing.
                if (old == RecordingState.Recording)
                {
                    WriteToNamedFile(filenameToRecordTo, formatToRecordTo);
                }
                break;

            case RecordingState.Recording:
                // Re-entering Recording from Recording keeps the captured messages but still
                // resets the start time below.
                if (old != RecordingState.Recording)
                {
                    messages.Clear();
                }
                if (subscribed == false)
                {
                    messageCenter.AddSubscriber(MessageCenterMessageType.AllMessages, ReceiveMessage);
                    subscribed = true;
                }
                recordingStartTime = timeProvider.Time;
                break;

            case RecordingState.Playing:
                // Restarting the clock here makes recorded offsets count from the moment playback
                // begins, not from when the file was loaded.
                recordingStartTime = timeProvider.Time;
                break;

            default:
                Debug.LogError("Unknown recording state: " + state);
                break;

        }
    }
    public RecordingState GetRecordingState()
    {
        return recordingState;
    }

    #region Recording

    /// <summary>
    /// Example: playback started at time 50, now 53, speed 1 gives 3, so messages stamped below 3
    /// seconds are due.
    /// </summary>
    private float SecondsSinceRecordingStarted()
    {
        return (timeProvider.Time - recordingStartTime) * playbackSpeed;
    }

    /// <summary>
    /// Stays subscribed in every state, so messages republished during playback also arrive here
    /// but are not stored because the state is not Recording.
    /// </summary>
    private void ReceiveMessage(MessageCenterMessage message)
    {
        // only record if we're recording
        Debug.Log("Message Recorder: recorded message " + message);
        if (recordingState == RecordingState.Recording)
        {
            // Offsets are unscaled; with recording started at 100.0 and a message arriving at
            // 102.5 the stored offset is 2.5.
            RecordedMessage m = new RecordedMessage(message, timeProvider.Time - recordingStartTime);
            messages.Add(m);
        }
    }

    #endregion

    #region Undo
    public void UndoMessagesNewerThan(int FirstInvalidIndex)
    {
        // Walking backwards lets RemoveAt drop entries without shifting ones still to be visited,
        // and undoes the newest messages first. Example: message indices [3, 5, 7] with
        // FirstInvalidIndex 5 undo 7 then 5 and leave [3].
        for (int i = messages.Count - 1; i >= 0; i--)
        {
            RecordedMessage message = messages[i];
            if (message.message.messageIndex >= FirstInvalidIndex)
            {
                IUndoable undoableMessage = message.message as IUndoable;
                if (undoableMessage != null)
                {
                    undoableMessage.OnUndo();
                }
                // remove this message from the list
                messages.RemoveAt(i);
            }
        }
    }
    #endregion

    #region Reading and Writing Methods

    /// <summary>
    /// Writes the current list at once under a name like btmsg-yyyy-MM-dd-HH-mm-ss plus the
    /// format's extension, without changing the recording state.
    /// </summary>
    public void WriteToTimestampedFile(SerializationFormat format)
    {
        string timestamp = "btmsg-" + DateTime.Now.ToString("yyyy-MM-dd-HH-mm-ss");
        WriteToNamedFile(Path.Combine(Application.persistentDataPath, timestamp + ExtensionForFormat(format)), format);
    }

    private string ExtensionForFormat(SerializationFormat format)
    {
        switch (format)
        {
            case SerializationFormat.Binary: return ".bin";
            case SerializationFormat.XML: return ".xml";
            case SerializationFormat.ZENVORIA: return ".hbsser";
            case SerializationFormat.JSON: return ".json";
            default: return null;
        }
    }

    /// <summary>
    /// Unlike WriteToTimestampedFile this only starts recording; the file under the timestamped
    /// name appears when the state is set to Stopped.
    /// </summary>
    public void RecordToTempFile(SerializationFormat format)
    {
        DateTime currentDate = DateTime.Now;
        string timestampStr = "btmsg-" + currentDate.ToString("yyyy-MM-dd-HH-mm-ss");

        RecordToNamedFile(Application.persistentDataPath, timestampStr, format);
    }
    public void RecordToNamedFile(string dir, string baseName, SerializationFormat format)
    {
        filenameToRecordTo = Path.Combine(dir, baseName + ExtensionForFormat(format));
        formatToRecordTo = format;
        SetRecordingState(RecordingState.Recording);
    }
    /// <summary>
    /// The format comes from the file's extension; an unknown extension logs an error and leaves
    /// the current messages untouched. Playback itself still needs SetRecordingState(Playing).
    /// </summary>
    public void PlaybackFromNamedFile(string filePath)
    {
        string baseName;
        SerializationFormat format;
        if (!ParseFilename(filePath, out baseName, out format))
        {
            Debug.LogError("failed to parse " + filePath);
            return;
        }

        ReadFromNamedFile(filePath, format);
    }


    private void WriteToNamedFile(string baseName, SerializationFormat format)
    {
        switch (format)
        {
            case SerializationFormat.Binary:
                BinaryWriteToNamedFile(baseName);
                break;
            case SerializationFormat.XML:
                XMLWriteToNamedFile(baseName);
                break;
            case SerializationFormat.ZENVORIA:
                ZENVORIAWriteToNamedFile(baseName);
                break;
            case SerializationFormat.JSON:
                JSONWriteToNamedFile(baseName);
                break;
            default:
                break;
        }
    }

    private void ReadFromNamedFile(string baseName, SerializationFormat format)
    {
        // Reset before loading so a new recording plays from its first message.
        messagePlaybackIndex = 0;
        switch (format)
        {
            case SerializationFormat.Binary:
                BinaryReadFromNamedFile(baseName);
                break;
            case SerializationFormat.XML:
                XMLReadFromNamedFile(baseName);
                break;
            case SerializationFormat.ZENVORIA:
                ZENVORIAReadFromNamedFile(baseName);
                break;
            case SerializationFormat.JSON:
                JSONReadFromNamedFile(baseName);
                break;
            default:
                break;
        }

        Debug.Log("Loaded " + messages.Count + " messages");
    }


    private void BinaryWriteToNamedFile(string fullName)
    {
        // FileMode.Create replaces any existing file of the same name.
        using (Stream stream = File.Open(fullName, FileMode.Create))
        {
            BinaryFormatter bformatter = new BinaryFormatter();
            bformatter.Serialize(stream, messages);
        }
    }
    private void BinaryReadFromNamedFile(string fullName)
    {
        using (Stream stream = File.Open(fullName, FileMode.Open))
        {
            BinaryFormatter bformatter = new BinaryFormatter();
            bformatter.Binder = new RecordingBinder();
            messages = (List<RecordedMessage>)bformatter.Deserialize(stream);
        }
    }

    /// <summary>
    /// Lets a binary recording name only the types the JSON recordings may name (the game's own
    /// types, engine types, arrays and generic collections of them), so a recording from
    /// elsewhere cannot create anything else.
    /// </summary>
    private class RecordingBinder : SerializationBinder
    {
        public override Type BindToType(string assemblyName, string typeName)
        {
            // Builds an assembly-qualified name; a name that cannot be resolved comes back null
            // and is rejected just like a disallowed type, so Deserialize fails with the exception
            // instead of creating the object.
            Type type = Type.GetType(typeName + ", " + assemblyName);
            if (type == null || !ZENVORIA.Util.JSONSerializationUtility.GameTypeBinder.IsAllowed(type))
            {
                throw new SerializationException("Type not allowed in a recording: " + typeName);
            }
            return type;
        }
    }

    private void XMLWriteToNamedFile(string fullName)
    {
        Type[] messageTypes = new Type[]
        {
        };

        Debug.Log("Writing log to " + fullName);
        XmlSerializer xmlSerializer = new XmlSerializer(typeof(List<RecordedMessage>), messageTypes);
        // Passing false overwrites an existing file instead of appending to it.
        using (StreamWriter stream = new StreamWriter(fullName, false))
        {
            Debug.Log("Writing " + messages.Count);
            xmlSerializer.Serialize(stream, messages);
        }
    }

    private void XMLReadFromNamedFile(string fullName)
    {
        XmlSerializer xmlSerializer = new XmlSerializer(typeof(List<RecordedMessage>));
        using (StreamReader stream = new StreamReader(fullName))
        using (XmlReader xmlReader = XmlReader.Create(stream))
        {
            messages = (List<RecordedMessage>)xmlSerializer.Deserialize(xmlReader);
        }
    }

    private void ZENVORIAWriteToNamedFile(string fullName)
    {
        Debug.Log("Writing logged events to " + fullName);
    }
    private void ZENVORIAReadFromNamedFile(string fullName)
    {
    }

    private void JSONWriteToNamedFile(string fullName)
    {
        RecordedMessageList messageList = new RecordedMessageList(messages); ;

        Debug.Log("Writing logged events to " + fullName);
        using (StreamWriter streamWriter = new StreamWriter(fullName))
        {
            string jsonText = messageList.ToJSON();
            streamWriter.Write(jsonText);
        }
        Debug.Log("Done writing");
    }

    private void JSONReadFromNamedFile(string fullName)
    {
        Debug.Log("Reading logged events from " + fullName);
        using (StreamReader streamReader = new StreamReader(fullName))
        {
            string jsonText = streamReader.ReadToEnd();
            // The wrapper starts empty and FromJSON fills it; its list then replaces the
            // recorder's messages.
            RecordedMessageList messageList = new RecordedMessageList(new List<RecordedMessage>());
            messageList.FromJSON(jsonText);
            messages = messageList.messages;
        }
    }

    private bool ParseFilename(string filename, out string baseName, out SerializationFormat outFormat)
    {
        // The first format whose extension ends the name wins; Count is skipped because
        // ExtensionForFormat has no extension for it.
        Array formats = Enum.GetValues(typeof(SerializationFormat));
        foreach (SerializationFormat format in formats)
        {
            if (format == SerializationFormat.Count)
            {
                continue;
            }
            string extension = ExtensionForFormat(format);
            if (filename.EndsWith(extension))
            {
                // Both separator kinds are stripped so mixed paths work. Example:
                // "/data/btmsg-x.json" gives baseName "btmsg-x.json" and JSON; the extension stays
                // in the name.
                baseName = filename;
                int found = baseName.LastIndexOf(Path.DirectorySeparatorChar);
                if (found >= 0)
                {
                    baseName = baseName.Substring(found + 1);
                }
                found = baseName.LastIndexOf(Path.AltDirectorySeparatorChar);
                if (found >= 0)
                {
                    baseName = baseName.Substring(found + 1);
                }
                outFormat = format;
                return true;
            }
        }
        // Count together with an empty name marks a failed parse for callers.
        outFormat = SerializationFormat.Count;
        baseName = string.Empty;
        return false;

    }

    /// <summary>
    /// Looks only at files directly in the folder and returns their names without directories,
    /// keeping extensions, for files with a recognised extension.
    /// </summary>
    public List<string> GetSavegames(string fromFolder)
    {
        List<string> playbackList = new List<string>();
        string[] filenames = Directory.GetFiles(fromFolder);
        foreach (string path in filenames)
        {
            SerializationFormat format = SerializationFormat.Count;
            string baseName = string.Empty;
            if (ParseFilename(path, out baseName, out format))
            {
                playbackList.Add(baseName);
            }
        }
        return playbackList;
    }



    #endregion


    #region Update
    public void Update()
    {
        switch (recordingState)
        {
            case RecordingState.Stopped:
                break;

            case RecordingState.Recording:
                break;

            case RecordingState.Playing:
                if (messagePlaybackIndex < messages.Count)
                {
                    // Publishes every message whose offset is strictly below the elapsed playback
                    // time, so one call can catch up several messages after a slow frame. Example:
                    // offsets [0.5, 1.0, 3.0] at elapsed 1.2 publish the first two and leave the
                    // index at 2. After the last message the state stays Playing and nothing more
                    // is sent.
                    while (messagePlaybackIndex < messages.Count && messages[messagePlaybackIndex].secondsSinceStartOfRecording < SecondsSinceRecordingStarted())
                    {
                        RecordedMessage message = messages[messagePlaybackIndex];
                        Debug.Log("message [" + messagePlaybackIndex + "] " + message.message);
                        Debug.Log("wants to be played back at " + message.secondsSinceStartOfRecording);
                        Debug.Log("playing back at " + SecondsSinceRecordingStarted());
                        messageCenter.PublishMessage(message.message);
                        ++messagePlaybackIndex;
                    }
                }
                break;
        }
    }
    #endregion
}
