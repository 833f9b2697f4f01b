/*
 * Checks the main form's start state, stepping through races by buttons, race pictures and keys,
 * and the About text. The current race starts at 0 with the gp marker hidden. Stepping wraps
 * between 1 and 18 in both directions, and the marker is moved onto the chosen race's picture.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using F1;
using Xunit;

namespace F1.Tests
{
	public class MainTests
	{
		[Fact]
		public void StartShowsTheCalendarLineOnceEveryRaceHasPassed()
		{
			// Runs the program's real entry point instead of a ready-made form, so the start-up
			// path decides the initial state.
			Ui.Dialog<main>(() => typeof(main).Assembly.EntryPoint.Invoke(null, null), m => {
				Assert.Equal(0, m.nCircuitNr);
				Assert.Equal("Formula 1: Calendar 2008", Ui.Get<Button>(m, "btnInfo").Text);
				Assert.False(Ui.Get<PictureBox>(m, "gp").Visible);
			});
		}

		[Fact]
		public void StepButtonsWrapAndMoveTheMarker()
		{
			using (main m = Ui.NewMain()) {
				// From 0, forward goes to race 1; back from race 1 then wraps to 18.
				Ui.Get<Button>(m, "btnForward").PerformClick();
				Assert.Equal(1, m.nCircuitNr);
				Assert.Equal(Ui.Get<PictureBox>(m, "race1").Location, Ui.Get<PictureBox>(m, "gp").Location);
				Assert.Equal(m.races[1], Ui.Get<Button>(m, "btnInfo").Text);

				Ui.Get<Button>(m, "btnBack").PerformClick();
				Assert.Equal(18, m.nCircuitNr);
				Assert.True(Ui.Get<PictureBox>(m, "gp").Visible);
				Assert.Equal(Ui.Get<PictureBox>(m, "race18").Location, Ui.Get<PictureBox>(m, "gp").Location);
				// With a race selected, the info button shows that race's name and date instead of
				// the calendar line.
				Assert.Equal("GP Brasil: Interlagos 2.11.08 ", Ui.Get<Button>(m, "btnInfo").Text);
			}
		}

		[Fact]
		public void FirstClickOnARacePictureSelectsItAndSecondOpensIt()
		{
			using (main m = Ui.NewMain()) {
				PictureBox race5 = Ui.Get<PictureBox>(m, "race5");
				// A first click only selects: no form is shown, yet the race number and marker
				// move.
				Assert.Empty(Ui.Shown(() => Ui.Call(m, "btnRace_Click", race5, EventArgs.Empty)));
				Assert.Equal(5, m.nCircuitNr);
				Assert.Equal(race5.Location, Ui.Get<PictureBox>(m, "gp").Location);

				Ui.Dialog<raceinfo>(() => Ui.Call(m, "btnRace_Click", race5, EventArgs.Empty),
					r => Assert.Equal("GP Turkey: Istanbul", Ui.Get<Label>(r, "label1").Text));
			}
		}

		[Fact]
		public void KeysStepAndEnterOpensWhatTheInfoButtonOpens()
		{
			using (main m = Ui.NewMain()) {
				// With no race selected, Enter opens the calendar, as the info button would.
				Ui.Dialog<calendar>(() => Ui.Key(m, Keys.Enter), c => { });

				// With a button focused, as after a click on it, the keys still reach Form1_KeyDown.
				Ui.Get<Button>(m, "btnForward").Focus();
				Ui.Key(m, Keys.Left);
				Assert.Equal(18, m.nCircuitNr);
				Ui.Key(m, Keys.Right);
				Assert.Equal(1, m.nCircuitNr);
				Ui.Dialog<raceinfo>(() => Ui.Key(m, Keys.Enter),
					r => Assert.Equal("GP Australia: Melbourne", Ui.Get<Label>(r, "label1").Text));
			}
		}

		[Fact]
		public void AboutMenuShowsSeasonAndUpdateVersion()
		{
			using (main m = Ui.NewMain()) {
				Ui.Dialog<about>(() => Ui.Get<MenuItem>(m, "menuAbout").PerformClick(), a => {
					string text = Ui.Get<Label>(a, "label1").Text;
					Assert.Contains("Formula 1: Calendar 2008", text);
					Assert.EndsWith(" 1", text);
				});
			}
		}
	}
}
