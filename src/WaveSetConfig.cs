// A wave of a level's monsters: its state, and the box whose entry starts it.
public class WaveSetConfig
{
    public int state;
    public WaveBox wavebox;

    public int GetState()
    {
        return state;
    }
}
