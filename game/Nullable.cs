/// <summary>
/// Lets an instance be used as a bool, true when not null.
/// </summary>
public class Nullable
{
  public static implicit operator bool(Nullable o)
  {
      return (null != o);
  }
}
