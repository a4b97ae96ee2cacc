// Stand-in for System.DirectoryServices and IIS: the metabase is a tree of folders under the
// current folder, IIS://localhost/w3svc/1/root being IIS/localhost/w3svc/1/root.
using System.IO;

namespace System.DirectoryServices
{
	public class DirectoryEntry
	{
		string dir;

		public DirectoryEntry( string path )
		{
			dir = path.Replace( "://", "/" );
		}

		public DirectoryEntries Children
		{
			get { return new DirectoryEntries( dir ); }
		}

		public object Invoke( string methodName, params object[] args )
		{
			Directory.Delete( Path.Combine( dir, (string) args[1] ), true );
			return null;
		}
	}

	public class DirectoryEntries
	{
		string dir;

		public DirectoryEntries( string dir )
		{
			this.dir = dir;
		}

		public DirectoryEntry Find( string name, string schemaClassName )
		{
			string child = Path.Combine( dir, name );
			if ( !Directory.Exists( child ) )
				throw new DirectoryNotFoundException( child );
			return new DirectoryEntry( child );
		}
	}
}
