/*
 * Times a code region without an opening line or indentation: the constructor formats the name and
 * starts a stopwatch, and Dispose stops it and writes one line such as "Load - 42 ms".
 */
using System;

namespace SelsaTo {
using SpaceClaim.Api.V14;
using System.Diagnostics;

public class TimedLog : IDisposable {
	LogLevel m_level;
	Stopwatch m_sw;
	string m_name;
	Document m_document;

	public TimedLog( Document document, LogLevel level, string format, params Object[] args ) {
		m_level = level;
		if ( Logger.ShouldPrint( m_level ) ) {
			m_name = Logger.SafeFormat(format, args);
			m_document = document;
			m_sw = new Stopwatch();
			m_sw.Start();
		}
	} // TimedLog()

	public TimedLog( Document document, string format, params Object[] args ) :
		this(document, LogLevel.Info, format ,args) {

	} // TimedLog()

	public TimedLog( object controller, LogLevel level, string format, params Object[] args ) :
		this(( controller as SimulationController )?.Document, level, format, args) {

	} // TimedLog()

	public TimedLog( object controller, string format, params Object[] args ) :
		this(controller, LogLevel.Info, format, args) {

	} // TimedLog()

	public void Dispose() {
		// The line is always written with Logger.Info, whatever level was passed; the level only
		// decides, through ShouldPrint, whether anything happens.
		if ( Logger.ShouldPrint( m_level ) ) {
			m_sw.Stop();
			Logger.Info( m_document, "{0} - {1} ms", m_name, m_sw.ElapsedMilliseconds );
		}
	} // Dispose()

} // class TimedLog

} // namespace SelsaTo
