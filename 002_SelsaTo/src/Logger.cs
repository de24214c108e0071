using System;

using SpaceClaim.Api.V14;
using agx;

using System.Windows.Forms;

namespace SelsaTo {

internal static class Logger {

	public static bool ShouldPrint( LogLevel level ) {
		return level != LogLevel.None;
	} /* ShouldPrint() */

	private static string Prefix( SpaceClaim.Api.V14.Document document ) {
		var partDisplayName = "";
		if ( SpaceClaimUtils.IsValid( document ) && document.MainPart != null ) {
			partDisplayName = ", " + document.MainPart.DisplayName;
			if ( document.MainPartDisplaysFileName ) {
				partDisplayName += ".scdoc";
			}
		}
		String indentationStr = "[C#" + partDisplayName + "]:  ";
		if ( m_indentation < 0 ) {
			m_indentation = 0;
		}

		if ( m_indentation == 0 ) {
			return indentationStr;
		}
		for ( int i = 0; i < m_indentation; i++ ) {
			indentationStr += "    ";
		}
		return indentationStr;
	} /* Prefix() */

	public static string SafeFormat( string format, params object[] args ) {
		try {
			return String.Format( format, args );
		} catch (Exception) {
			/* Just proceed to the next try/catch */
		}
		try {
			return String.Format( "[Bad format] \"{0}\", args: {1}", format, String.Join( ", ", args ) );
		} catch (Exception) {
			return "[Bad format] " + format;
		}
	} // SafeFormat()

	private static bool OpenLogFile( string path ) {
		bool success = agx.Logger.instance().openLogfile(path, false, true);
		agx.Logger.instance().setLogNotifyLevel( agx.Notify.NotifyLevel.NOTIFY_INFO);

		// Also check that the log file actually exists afterwards
		string actualPath = agx.Logger.instance().getLogFilename();
		return success && System.IO.File.Exists( actualPath );
	} // OpenLogFile()

	public static void Init( string docPath ) {
		// Attempt to open a log file
		string path = docPath + @"\log files\DynamicsForSpaceClaim.log";
		bool success = OpenLogFile( path );

		if ( !success ) {
			// Attempt to open a default log file
			string tempDir = System.IO.Path.GetTempPath();
			string defaultPath = tempDir + @"\DynamicsForSpaceClaim.log";
			success = OpenLogFile( defaultPath );
		}

		// Log where we are
		if ( success ) {

			s_hasAgxLogger = true;
			string s = "Dynamics for SpaceClaim, version " +
							"1.5.2.4445" + ", serialization " +
							VersionUtils.CURRENT_SERIALIZATION + ", build date " +
							VersionUtils.BUILD_DATE;
#if DEBUG
			s += " (DEBUG)";
#else
			s += " (RELEASE)";
#endif
			Info( (Document)null, s );
			BigBreak( (Document)null, "" );

		}
	} // Init()

	public static void BigBreak( Document doc, string format, params object[] args ) {
		if ( s_hasAgxLogger ) {
			lock ( s_lock ) {
				agx.Logger.instance().info( "\n" );
				agx.Logger.instance().info( Prefix( doc ) + "-------------------------------------------------------------------- " + SafeFormat( format, args ) + "\n");
				agx.Logger.instance().info( "\n" );
			}
		}
	} // BigBreak()

	public static void BigBreak( object controller, string format, params object[] args ) {
		BigBreak( ( controller as SimulationController )?.Document, format, args );
	} // BigBreak()

	public static void Log( Document doc, LogLevel logLevel, string format, params object[] args ) {
		switch ( logLevel ) {
			case LogLevel.Spam:		Spam(doc, format, args); return;
			case LogLevel.Info:		Info(doc, format, args); return;
			case LogLevel.Warning:	Warning(doc, format, args); return;
			case LogLevel.Errror:	Error(doc, format, args); return;
			case LogLevel.None:		return;
			case LogLevel.MAX_VALUE: return;
		}
	} // Log()

	public static void Log( object controller, LogLevel logLevel, string format, params object[] args ) {
		Log( ( controller as SimulationController )?.Document, logLevel, format, args );
	} // Log()

	public static void Spam( Document doc, string format, params object[] args ) {
		if ( ShouldPrint( LogLevel.Spam ) ) {
			string s = SafeFormat( format, args );
			lock ( s_lock ) {
				if ( s_hasAgxLogger ) {
					agx.Logger.instance().info( Prefix( doc ) + s + "\n" );
				}
			}
		}
	} // Spam()

	public static void Spam( object controller, string format, params object[] args ) {
		Spam( ( controller as SimulationController )?.Document, format, args );
	} // Spam()

	public static void Info( Document doc, string format, params object[] args ) {
		string s = SafeFormat(format, args);
		lock ( s_lock ) {
			if ( s_hasAgxLogger ) {
				agx.Logger.instance().info( Prefix(doc) + s + "\n" );
			}
		}
	} // Info()

	public static void Info( object controller, string format, params object[] args ) {
		Info( ( controller as SimulationController )?.Document, format, args );
	} // Info()

	public static void Warning( Document doc, string format, params object[] args ) {
		string s = SafeFormat(format, args);
		lock ( s_lock ) {
			if ( s_hasAgxLogger ) {
				agx.Logger.instance().warning( Prefix(doc) + s + "\n" );
			}
		}
	} // Warning()

	public static void Warning( object controller, string format, params object[] args ) {
		Warning( ( controller as SimulationController )?.Document, format, args );
	} // Warning()

	public static void Error( Document doc, string format, params object[] args ) {
		string s = SafeFormat(format, args);
		lock ( s_lock ) {
			if ( s_hasAgxLogger ) {
				agx.Logger.instance().warning( Prefix(doc) + "ERROR: " + s + "\n" );
			}
		}
	} // Error()

	public static void Error( object controller, string format, params object[] args ) {
		Error( ( controller as SimulationController )?.Document, format, args );
	} // Error()

	public static void InfoUser( Document doc, string format, params object[] args ) {
		InfoUser(doc, (SpaceClaim.Api.V14.Task)null, format, args);
	} // InfoUser()

	public static void InfoUser( Document doc, SpaceClaim.Api.V14.Task task, string format, params object[] args ) {
		string s = SafeFormat(format, args);
		Info(doc, s);
		SpaceClaim.Api.V14.Application.ReportStatus(s,SpaceClaim.Api.V14.StatusMessageType.Information,task);
	} // InfoUser()

	public static void InfoUser( object controller, string format, params object[] args ) {
		InfoUser( ( controller as SimulationController )?.Document, format, args );
	} // InfoUser()

	public static void WarnUser( Document doc, string format, params object[] args ) {
		String s = SafeFormat(format, args);
		Warning(doc, s);
		SpaceClaim.Api.V14.Application.ReportStatus(s, SpaceClaim.Api.V14.StatusMessageType.Warning, null);
	} // WarnUser()

	public static void WarnUser( object controller, string format, params object[] args ) {
		WarnUser( ( controller as SimulationController )?.Document, format, args );
	} // WarnUser()

	public static void ErrorUser( Document doc, string format, params object[] args ) {
		ErrorUser(doc, (SpaceClaim.Api.V14.Task)null, format, args);
	} // ErrorUser()

	public static void ErrorUser( Document doc, SpaceClaim.Api.V14.Task task, string format, params object[] args ) {
		string s = SafeFormat(format, args);
		Error(doc, s);
		SpaceClaim.Api.V14.Application.ReportStatus(s, SpaceClaim.Api.V14.StatusMessageType.Error, task);
	} // ErrorUser()

	public static void ErrorUser( object controller, string format, params object[] args ) {
		ErrorUser( ( controller as SimulationController )?.Document, format, args );
	} // ErrorUser()

	public static void ErrorUser( object controller, SpaceClaim.Api.V14.Task task, string format, params object[] args ) {
		ErrorUser( ( controller as SimulationController )?.Document, task, format, args );
	} // ErrorUser()

	public static void ShowErrorPopup( Document doc, string msg, string caption ) {
		Error( doc, msg);
		MessageBox.Show(msg, caption, MessageBoxButtons.OK);
	} // ShowErrorPopup()

	public static void ShowErrorPopup( object controller, string msg, string caption ) {
		ShowErrorPopup( ( controller as SimulationController )?.Document, msg, caption );
	} // ShowErrorPopup()

	private static object s_lock = new object();
	private static bool s_hasAgxLogger = false;
	private static int m_indentation = 0;

	public static void BeginScope( Document doc, string name ) {
		lock ( s_lock ) {
			Info( doc, "< {0} >", name );
			m_indentation++;
		}
	} // BeginScope()

	public static void EndScope( Document d, string name, long ellapsed_ms ) {
		lock ( s_lock ) {
			m_indentation--;
			Info( d, "</{0} > - {1} ms", name, ellapsed_ms );
		}
	} // EndScope()

} // class Logger

} // namespace SelsaTo
