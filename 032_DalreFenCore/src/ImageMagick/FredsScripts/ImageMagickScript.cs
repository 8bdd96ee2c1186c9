/*
 * Declares option sets for a text cleaning filter: enhancement mode, page layout and rotation
 * direction.
 */
using ImageMagick;

namespace ImageMagick.FredsScripts
{
  public enum TextCleanerEnhance
  {
    None,
    Normalize,
    Stretch
  }

  public enum TextCleanerLayout
  {
    Portrait,
    Landscape
  }

  public enum TextCleanerRotation
  {
    None,
    Clockwise,
    Counterclockwise
  }
}
