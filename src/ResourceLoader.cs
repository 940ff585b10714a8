using System.Drawing;

public static class ResourceLoader
{
    // The wait button's art is not part of this build: a blank placeholder stands in for it.
    public static Image WaitImage()
    {
        return new Bitmap(16, 16);
    }
}
