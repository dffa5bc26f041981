using System.Xml;
using ACS;

// A guide script: an XML block of steps (Wait, GuideControl, Audio, SaveGuideStatus, ...) run one
// after the other by the action engine in the frame loop, with the guide's variables (GuideData).
public class GuideBlock : AC
{
    // The block that runs now; a SaveGuideStatus step marks it as one whose end may be saved.
    public static GuideBlock _currentBlock;
    public bool _cansave;

    // Loads the block from its XML text and starts it; null when it does not load.
    public static GuideBlock Run(string xml)
    {
        XmlDocument document = new XmlDocument();
        try { document.LoadXml(xml); }
        catch (XmlException e) { UnityEngine.Debug.LogErrorFormat("guide block does not load: {0}", e.Message); return null; }
        GuideBlock block = new GuideBlock();
        if (!block.Load(document.DocumentElement)) return null;
        block.data = GuideData.Default;
        block.start();
        return block;
    }

    public override void OnEnter()
    {
        _currentBlock = this;
        _cansave = false;
        base.OnEnter();
        SkillActionEngine.RunAction(this);
    }

    // The steps have seen the environment's change once they have been updated.
    public override void update(float deltaTime)
    {
        base.update(deltaTime);
        GuideData.Default.EntironmentChanged = false;
    }

    // A block that has ended keeps its status (DONE or FAIL) when the engine lets it go.
    public override void stop()
    {
        if (status == RunStatus.RUNNING) base.stop();
    }
}
