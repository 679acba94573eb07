// Stand-in for the ProMouse asset (global namespace, as in the package): it moves the OS cursor;
// here no cursor is moved.
public class ProMouse
{
    private static ProMouse instance;

    public static ProMouse Instance
    {
        get
        {
            if (instance == null) instance = new ProMouse();
            return instance;
        }
    }

    public void SetCursorPosition(int x, int y)
    {
    }
}
