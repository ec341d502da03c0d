/*
 * Tests FrmChat by driving real forms and the container that Program builds, reading the server's
 * lines from strings and capturing what is sent in writers. Find and Field reach controls and
 * private fields, PumpUntil runs the message loop until a condition holds, and AnswerDialog
 * answers a modal dialog that an action opens. FrmMain's tests must call Show, since reading the
 * server only starts once the window is shown.
 */
using System;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Renlaza.AVS.Common.Interfaces.UI.Console;
using Renlaza.AVS.Console.UI;
using Unity;
using Xunit;

/// <summary>
/// The jobs of FrmChat, through the forms and the container that the program builds.
/// </summary>
public class FrmChatTests
{
	private static T Find<T>(Control form, string name) where T : Control
	{
		// Searches nested controls too; indexing the first match throws if no control has that
		// name.
		return (T)form.Controls.Find(name, true)[0];
	}

	private static T Field<T>(FrmChat chat, string name)
	{
		// GetField returns null for an unknown name, so a renamed field fails here with a
		// NullReferenceException.
		return (T)typeof(FrmChat).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(chat);
	}

	private static void PumpUntil(Func<bool> done)
	{
		// The ten-second limit makes a condition that is never met fail the assert instead of
		// hanging the test.
		DateTime end = DateTime.Now.AddSeconds(10);
		while (!done() && DateTime.Now < end)
		{
			// FrmMain's reader thread hands each line over with Invoke, which only completes while
			// this thread pumps messages.
			Application.DoEvents();
			Thread.Sleep(10);
		}
		Assert.True(done());
	}

	/// <summary>
	/// Answers the modal dialog that opens while action runs.
	/// </summary>
	private static void AnswerDialog(Action<Form> answer, Action action)
	{
		// A Windows Forms timer ticks on the UI thread, so it still fires inside the dialog's own
		// message loop.
		System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 200 };
		timer.Tick += (sender, e) =>
		{
			// Takes the newest open form and waits until it is modal; the timer stops first, so
			// answer runs only once.
			Form dialog = Application.OpenForms[Application.OpenForms.Count - 1];
			if (dialog.Modal)
			{
				timer.Stop();
				answer(dialog);
			}
		};
		timer.Start();
		action();
		timer.Stop();
	}

	private static Configuration NewConfiguration()
	{
		Configuration configuration = new Configuration();
		configuration.SessionConfig.SessionId = "1";
		configuration.ConsoleList["2"] = new SessionData { SessionId = "2", UserName = "alice" };
		configuration.AgentList["3"] = new SessionData { SessionId = "3", UserName = "bob", PCName = "pc-3" };
		// Session 4 has no user name and session 9 is in no list, so the theory expects "pc-4" and
		// "9" as their shown names.
		configuration.AgentList["4"] = new SessionData { SessionId = "4", PCName = "pc-4" };
		return configuration;
	}

	[Theory]
	[InlineData(WhoDataType.Specialist, "2", "alice")]
	[InlineData(WhoDataType.Agent, "3", "bob")]
	[InlineData(WhoDataType.Agent, "4", "pc-4")]
	[InlineData(WhoDataType.Agent, "9", "9")]
	public void AReplyShowsItsSenderAndFlashesTheWindow(WhoDataType type, string sender, string name)
	{
		using (FrmChat chat = new FrmChat { Configuration = NewConfiguration() })
		{
			chat.LoadReply(type, sender, "hello");
			Assert.Contains(name + " says: \r\n    hello\r\n", Find<Control>(chat, "txtConversation").Text);
			Assert.Contains(type + " " + name, chat.Text);
			Assert.True(Field<System.Windows.Forms.Timer>(chat, "timer").Enabled);
		}
	}

	[Fact]
	public void AReplyWithoutMessageOnlySetsTheTitle()
	{
		using (FrmChat chat = new FrmChat { Configuration = NewConfiguration() })
		{
			chat.LoadReply(WhoDataType.Specialist, "2", null);
			Assert.Contains("alice", chat.Text);
			Assert.Equal("", Find<Control>(chat, "txtConversation").Text);
			Assert.False(Field<System.Windows.Forms.Timer>(chat, "timer").Enabled);
		}
	}

	[Fact]
	public void TheChatButtonPicksASpecialistThatTheServerNamed()
	{
		IUnityContainer container = Program.BuildContainer(TextWriter.Null);
		StringReader server = new StringReader("SESSION\t1\nJOIN\tAgent\t3\tbob\tpc-3\nJOIN\tSpecialist\t2\talice\talice-pc\n");
		using (FrmMain main = new FrmMain(container, server))
		{
			main.Show();
			// Waits for the JOIN of session 2, otherwise FrmWho would open with an empty list.
			PumpUntil(() => container.Resolve<IConfiguration>("Configuration").ConsoleList.ContainsKey("2"));
			bool stayedOpen = false;
			AnswerDialog(who =>
			{
				// With nothing selected, btnOk_Click sets no DialogResult, so the dialog has to
				// stay open.
				Find<Button>(who, "btnOk").PerformClick();
				stayedOpen = who.DialogResult == DialogResult.None;
				Find<ListBox>(who, "lstWho").SelectedIndex = 0;
				Find<Button>(who, "btnOk").PerformClick();
			}, () =>
			{
				Find<Button>(main, "btnChat").PerformClick();
				PumpUntil(() => main.ChatsForms.ContainsKey("2"));
			});
			Assert.True(stayedOpen);
			Assert.Contains("Specialist alice", main.ChatsForms["2"].Text);
		}
	}

	[Fact]
	public void ATypedMessageReachesTheServerWhole()
	{
		StringWriter server = new StringWriter();
		IUnityContainer container = Program.BuildContainer(server);
		container.Resolve<IConfiguration>("Configuration").SessionConfig.SessionId = "1";
		using (FrmChat chat = new FrmChat(container) { SessionId = "3", ActualUserType = WhoDataType.Agent })
		{
			chat.Show();
			Control message = Find<Control>(chat, "txtMessage");
			// The first text is printer, a backslash, a line break and broken; the empty and blank
			// texts are expected to send nothing.
			foreach (string text in new[] { "printer\\\r\nbroken", "", " " })
			{
				message.Text = text;
				Find<Button>(chat, "btnSend").PerformClick();
			}
			// Escaping, traced: the backslash becomes two backslashes, the carriage return becomes
			// \r and the line feed becomes \n, all on one line.
			Assert.Equal("CHAT\t3\tprinter\\\\\\r\\nbroken" + server.NewLine, server.ToString());
			Assert.Contains("You say: \r\n    printer\\\r\nbroken\r\n", Find<Control>(chat, "txtConversation").Text);
		}
	}

	[Fact]
	public void RepliesOfASessionReachOneWindow()
	{
		// Two CHAT lines from session 3 carry the escaped text; both must reach one window, keyed
		// by "3" in ChatsForms.
		StringReader server = new StringReader("SESSION\t1\nCHAT\tAgent\t3\tprinter\\\\\\r\\nbroken\nCHAT\tAgent\t3\tagain\n");
		using (FrmMain main = new FrmMain(Program.BuildContainer(TextWriter.Null), server))
		{
			main.Show();
			PumpUntil(() => main.ChatsForms.ContainsKey("3") && Find<Control>(main.ChatsForms["3"], "txtConversation").Text.Contains("again"));
			Assert.Contains("printer\\\r\nbroken", Find<Control>(main.ChatsForms["3"], "txtConversation").Text);
			// The window flashes through BlinkForm until the timer ends it.
			PumpUntil(() => !Field<System.Windows.Forms.Timer>(main.ChatsForms["3"], "timer").Enabled);
		}
	}

	[Fact]
	public void ExportWritesTheConversationToATextFile()
	{
		string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
		Directory.CreateDirectory(folder);
		using (FrmChat chat = new FrmChat { Configuration = NewConfiguration() })
		{
			chat.LoadReply(WhoDataType.Agent, "3", "hello");
			chat.Show();
			// The name has no extension, yet the test expects log.txt to be written.
			Field<SaveFileDialog>(chat, "saveFileDialog").FileName = Path.Combine(folder, "log");
			AnswerDialog(dialog => ((Button)dialog.AcceptButton).PerformClick(), Find<Button>(chat, "btnExport").PerformClick);
			Assert.Equal(Find<Control>(chat, "txtConversation").Text, File.ReadAllText(Path.Combine(folder, "log.txt")));
		}
		// Recursive, so the exported file goes with the folder.
		Directory.Delete(folder, true);
	}
}
