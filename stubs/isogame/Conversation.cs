// Stand-in for the isogame conversation library's data model: a conversation graph of nodes and links with text, speakers, conditions and actions.
using System.Collections.Generic;

namespace isogame
{
    /// <summary>Reference to a named thing (a link, a speaker in the scene, a conversation).</summary>
    public class IDRef
    {
        public string id;

        public IDRef()
        {
        }

        public IDRef(string id)
        {
            this.id = id;
        }

        public override string ToString()
        {
            return this.id;
        }
    }

    public enum ConversationNodeType
    {
        DEFAULT,
        INPUT,
        KEYPAD
    }

    public class Conversation
    {
        public IDRef idRef;
        public string ui_name;

        /// <summary>All nodes; a link's nextNodeIndex is a position in this list.</summary>
        public List<ConversationNode> nodes = new List<ConversationNode>();

        /// <summary>Entry links; the first whose conditions pass starts the conversation.</summary>
        public List<ConversationLink> roots = new List<ConversationLink>();
    }

    /// <summary>One line of the conversation, said by a speaker, and the links (answers) leaving it.</summary>
    public class ConversationNode
    {
        public int index;
        public IDRef idRef;
        public ConversationNodeType nodeType = ConversationNodeType.DEFAULT;
        public string text = string.Empty;

        /// <summary>The speaker placed in the scene; when null, speaker_override_id names one instead.</summary>
        public IDRef sourceInSceneRef;
        public string speaker_override_id;

        /// <summary>Run when the node is entered.</summary>
        public TsOpList actions;

        public List<ConversationLink> branches = new List<ConversationLink>();
    }

    /// <summary>
    /// A way on from a node: an answer the player picks (responseText set) or, with empty
    /// responseText, a silent link followed on its own.
    /// </summary>
    public class ConversationLink
    {
        public IDRef idRef;
        public string responseText = string.Empty;
        public int nextNodeIndex = -1;
        public TsConditionBlock conditions;

        /// <summary>Run when the link is followed.</summary>
        public TsOpList actions;
        public bool onlyOnce;
        public bool hideIfUnavailable;
    }

    public class ConversationSpeaker
    {
        public string id;
        public string displayName;
    }

    public class ConversationSpeakerList
    {
        public IDRef idRef;
        public List<ConversationSpeaker> speakers = new List<ConversationSpeaker>();
    }
}
