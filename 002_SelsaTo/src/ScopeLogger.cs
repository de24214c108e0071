/*
 * Wraps a code region in a using block: the constructor writes an opening tag through
 * Logger.BeginScope, which indents every later log line, and Dispose writes the closing tag with
 * elapsed milliseconds through Logger.EndScope, which removes that indent.
 */
using System;

namespace SelsaTo {
using SpaceClaim.Api.V14;
using System.Diagnostics;

public class ScopeLogger : IDisposable {
	LogLevel m_level;
	Stopwatch m_sw;
	string m_name;
	Document m_document;

	public ScopeLogger( Document document, LogLevel level, string format, params Object[] args ) {
		m_level = level;
		// With LogLevel.None nothing is formatted or timed and m_sw stays null; Dispose checks the
		// same level, so it never touches the null stopwatch.
		if ( Logger.ShouldPrint( m_level ) ) {
			m_name = Logger.SafeFormat(format, args);
			m_document = document;
			Logger.BeginScope( m_document, m_name );
			m_sw = new Stopwatch();
			m_sw.Start();
		}
	} // ScopeLogger()

	public ScopeLogger( Document document, string format, params Object[] args ) :
		this(document, LogLevel.Info, format ,args) {

	} // ScopeLogger()

	public ScopeLogger( object controller, LogLevel level, string format, params Object[] args ) :
		this(( controller as SimulationController )?.Document, level, format, args) {

	} // ScopeLogger()

	public ScopeLogger( object controller, string format, params Object[] args ) :
		this(controller, LogLevel.Info, format, args) {

	} // ScopeLogger()

	public void Dispose() {
		if ( Logger.ShouldPrint( m_level ) ) {
			Logger.EndScope( m_document, m_name, m_sw.ElapsedMilliseconds );
		}
	} // Dispose()

} // class ScopeLogger

} // namespace SelsaTo
