using UnityEngine;

// The guide's link with the UI: widgets tell it when they are ready to be pointed at.
public class GuideManager
{
    // The widget has been made: the guide's environment has changed (GuideEventOccur, with the
    // widget's name and transform).
    public static void WidgetPrepared(string name, Transform widget)
    {
        EventManager.FireEvent(ClientEvent.Create(EventID.GuideEventOccur).Set(NameID.name, name).Set(NameID.widget, widget));
    }

    // Starts the guide of the XML text (GuideBlock); false when it does not load.
    public static bool RunGuide(string xml)
    {
        return GuideBlock.Run(xml) != null;
    }
}
