/*
 * Represents a backslash-separated folder path as a linked chain of segments, each holding its own
 * name and a reference to its parent path. The constructors split the string at the last delimiter
 * and recurse on the remainder. Strings convert implicitly in both directions, and + appends a
 * string or another path below an existing one. Equality, hashing and ToString all walk the parent
 * chain segment by segment.
 */
namespace Garnodex.BaseEntities.Logic
{
  public class FolderPath
  {
    public const string PathDelimiter = @"\";

    public readonly FolderPath ParentPath;
    public readonly string FolderName;

    public FolderPath( string s ) : this( null, s ) 
    { }

    /// <summary>
    /// Example with no parent: "a\b\c" splits at the last backslash into name "c" and parent "a\b",
    /// which in turn becomes name "b" with parent "a". A null or empty string leaves FolderName
    /// null and just wraps the given parent.
    /// </summary>
    public FolderPath( FolderPath parentPath, string s )
    {
      if ( !string.IsNullOrEmpty( s ) )
      {
        int pos = s.LastIndexOf( PathDelimiter );
        if ( pos >= 0 )
        {
          ParentPath = new FolderPath( parentPath, s.Substring( 0, pos ) );
          s = s.Substring( pos + 1 );
        }
        else
        {
          ParentPath = parentPath;
        }
        FolderName = s;
      }
      else
      {
        ParentPath = parentPath;
      }
    }

    public static implicit operator FolderPath( string s )
    {
      return new FolderPath( s );
    }

    public static implicit operator string( FolderPath path )
    {
      return path.ToString();
    }

    public static FolderPath operator +( FolderPath path, string s )
    {
      return new FolderPath( path, s );
    }

    public static FolderPath operator +( FolderPath path, FolderPath other )
    {
      // The other path is rebuilt from its string form, so its segments are parsed again beneath
      // the given path.
      return new FolderPath( path, other.ToString() );
    }

    /// <summary>
    /// True only for a segment with no parent and no name. A named parent with an empty child
    /// segment is not Empty.
    /// </summary>
    public bool Empty => ParentPath == null && string.IsNullOrEmpty( FolderName );

    public override bool Equals( object obj )
    {
      var other = obj as FolderPath;
      if ( other != null )
      {
        return ((ParentPath != null) ? ParentPath.Equals( other.ParentPath ) : (other.ParentPath == null)) &&
          FolderName == other.FolderName;
      }
      // A string compares equal after it is parsed, e.g. a FolderPath built from "a\b" equals the
      // string "a\b".
      return (obj is string) && Equals( new FolderPath( (string)obj ) );
    }

    public override string ToString()
    {
      // Segments are joined from root to leaf. A null FolderName adds nothing, so appending "" to
      // "a" prints "a\".
      string res ="";
      if ( ParentPath != null )
      {
        res = ParentPath.ToString() + PathDelimiter;
      }
      res += FolderName;
      return res;
    }

    public override int GetHashCode()
    {
      return (ParentPath != null ? ParentPath.GetHashCode() : 0) ^ (FolderName != null ? FolderName.GetHashCode() : 0);
    }
  }
}
