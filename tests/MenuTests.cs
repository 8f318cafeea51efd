/*
 * Checks the Menu screen that start leaves up and the Close button, reaching the program's SQLite
 * connection through the control registry.
 */
using System.Data;
using B4PSQL;
using Mono.Data.Sqlite;
using Xunit;

public class MenuTests
{
	[Fact]
	public void StartShowsTheMenuWithTheDatabaseOpen()
	{
		ProgramRun.Start(run => {
			Assert.Equal("Menu", run.Shown.Text);
			Assert.Equal(new[] { "Work Tools", "CamData", "SpringData", "Close" }, new[] { run.Text("btnWrkTool"), run.Text("btnCamData"), run.Text("btnSprintData"), run.Text("btnCloseMain") });
			SqliteConnection connection = (SqliteConnection)run.Get<Connection>("con").Value;
			Assert.Equal(ConnectionState.Open, connection.State);
			// The fresh copy holds no pictures. count(*) comes back as a long, hence 0L.
			Assert.Equal(0L, new SqliteCommand("select count(*) from pictures", connection).ExecuteScalar());
			Assert.Empty(run.Messages);
		});
	}

	[Fact]
	public void CloseEndsTheProgram()
	{
		SqliteConnection connection = null;
		ProgramRun.Start(run => {
			connection = (SqliteConnection)run.Get<Connection>("con").Value;
			run.Click("btnCloseMain");
			Assert.True(run.Program.quitFlag);
		});
		// This is checked after Start returns, once Main has ended.
		Assert.NotEqual(ConnectionState.Open, connection.State);
	}
}
