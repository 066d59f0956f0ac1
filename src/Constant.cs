/// <summary>
/// Compile-time constants shared by callers: COIN, a scene name and a road tag.
/// </summary>
public class Constant
{
    public const int COIN = 2;
    public const string SELECT_MODEL_SCENE = "SelectModelScene";
    public const string ROAD_TAG = "Road";
}
