/*
 * Holds two notice and two progress events and gives each a raiser that calls the event only when
 * it has subscribers, passing the sender and arguments through unchanged.
 */
namespace IronPdf.Extensions {
    internal sealed class ReaderEvents {
		public event seyvdg PrimaryNotice;
		public event seyvdh PrimaryProgress;
		public event seyvdh SecondaryProgress;
		public event seyvdg SecondaryNotice;
		public void OnPrimaryNotice(object sender, seyvdk args) {
			// a is a flag where 0 means handlers exist; invoking a null delegate without this
			// check would throw.
			int a;
			if (PrimaryNotice != null) {
				a = 0;
			}
			else {
				a = 1;
			}
			if (a == 0) {
				PrimaryNotice(sender, args);
			}
		}
		public void OnPrimaryProgress(object sender, seyvdm args) {
			int a;
			if (PrimaryProgress != null) {
				a = 0;
			}
			else {
				a = 1;
			}
			if (a == 0) {
				PrimaryProgress(sender, args);
			}
		}
		public void OnSecondaryProgress(object sender, seyvdm args) {
			int a;
			if (SecondaryProgress != null) {
				a = 0;
			}
			else {
				a = 1;
			}
			if (a == 0) {
				SecondaryProgress(sender, args);
			}
		}
		public void OnSecondaryNotice(object sender, seyvdk args) {
			int a;
			if (SecondaryNotice != null) {
				a = 0;
			}
			else {
				a = 1;
			}
			if (a == 0) {
				SecondaryNotice(sender, args);
			}
		}
	}
}
