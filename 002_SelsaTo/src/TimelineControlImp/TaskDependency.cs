/*
 * Pairs a prior Operation with a dependent Operation and presents the two as two lines of text.
 */
using System.Linq;
using System.Text;

namespace SelsaTo.TimelineControlImp
{
	public class TaskDependency
	{
		private Operation prior;
		private Operation depend;
		public TaskDependency()
		{

		}

		public Operation Prior
		{
			get { return prior; }
			set { prior = value; }
		}

		public Operation Depend
		{
			get { return depend; }
			set { depend = value; }
		}

		public string Text
		{
			get
			{
				StringBuilder builder = new StringBuilder();
				// Both Prior and Depend must be set before Text is read. For names Cut and Weld
				// the result is Cut, a line break, then Weld.
				builder.Append(Prior.Name);
				builder.AppendLine();
				builder.Append(Depend.Name);
				return builder.ToString();
			}
		}
	}
}
