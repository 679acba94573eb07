// Stand-in for the ProMouse asset (global namespace, as in the package): it moves the OS cursor;
// here it only keeps the position last set.
public class ProMouse
{
    private static ProMouse instance;

    // A reset of the engine stand-in is a fresh run: the position starts over.
    static ProMouse() { UnityEngine.Host.Runtime.AfterReset += () => instance = null; }

    public static ProMouse Instance
    {
        get
        {
            if (instance == null) instance = new ProMouse();
            return instance;
        }
    }

    public int X { get; private set; }
    public int Y { get; private set; }

    public void SetCursorPosition(int x, int y)
    {
        X = x;
        Y = y;
    }
}
