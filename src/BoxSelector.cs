// The box-shaped area of a barrier; Barrier makes one and reads nothing from it yet.
public class BoxSelector
{
}
