using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

/// <summary>
/// Runs program code on a UI thread and answers the windows it opens: message boxes are
/// recorded as "Title: text" and closed; other forms go to the handler, or are closed.
/// </summary>
public static class Ui
{
	public static List<string> Run(Action action, Func<Form, bool> handle = null)
	{
		List<string> seen = new List<string>();
		Exception error = null;
		Thread t = new Thread(() =>
		{
			HashSet<Form> handled = new HashSet<Form>();
			System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 150 };
			timer.Tick += (s, e) =>
			{
				foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
				{
					if (!f.Visible || handled.Contains(f)) continue;
					handled.Add(f);
					FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
					if (text != null)
					{
						seen.Add(f.Text + ": " + text.GetValue(f));
						f.Close();
					}
					else if (handle == null)
						f.Close();
					else
						f.BeginInvoke((Action) (() => { try { if (!handle(f)) f.Close(); } catch (Exception ex) { error = ex; f.Close(); } }));
				}
			};
			timer.Start();
			try { action(); }
			catch (Exception ex) { error = ex; }
			timer.Stop();
		});
		t.SetApartmentState(ApartmentState.STA);
		t.Start();
		Assert.True(t.Join(120000), "the UI did not finish");
		if (error != null) throw new Exception("UI code failed", error);
		return seen;
	}

	/// <summary>Every control inside c, at any depth.</summary>
	public static Control[] All(Control c) { return c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(All(x))).ToArray(); }

	/// <summary>A new empty folder for a test's files.</summary>
	public static string TempDir()
	{
		string dir = Path.Combine(Path.GetTempPath(), "t-" + Guid.NewGuid().ToString("N"));
		Directory.CreateDirectory(dir);
		return dir;
	}

	public static T Find<T>(Control root, string name) where T : Control
	{
		return (T) root.Controls.Find(name, true).First();
	}

	public static T Field<T>(object o, string name)
	{
		return (T) o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
	}
}

/// <summary>The service stand-in, started on a free loopback port; the clients reach it as their proxy.</summary>
public class ServiceFixture : IDisposable
{
	public readonly int Port;
	public readonly string Data;
	private Process process;

	public ServiceFixture()
	{
		TcpListener l = new TcpListener(IPAddress.Loopback, 0);
		l.Start();
		Port = ((IPEndPoint) l.LocalEndpoint).Port;
		l.Stop();
		Data = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ServiceData");
		process = Process.Start(new ProcessStartInfo("mono", "\"" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ServiceStandIn.exe") + "\" " + Port + " \"" + Data + "\"")
			{ UseShellExecute = false, RedirectStandardOutput = true });
		process.StandardOutput.ReadLine();
		WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:" + Port);
	}

	public void Dispose()
	{
		process.Kill();
	}
}

[CollectionDefinition("service")]
public class ServiceCollection : ICollectionFixture<ServiceFixture> { }
