/*
 * Drives the detail forms end to end. Each test builds a main form, sets its current race or edits
 * its tables, then opens a form through the same call a click, key or menu would make. It checks
 * the rows shown, written as column texts joined by '|'. The shared arrays on the main form are
 * asserted after the dialogs close, so these tests also cover what the forms write back. A change
 * to a form's column order, labels or sort rules breaks the matching expectation here.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using F1;
using Xunit;

namespace F1.Tests
{
	public class FormTests
	{
		[Fact]
		public void RaceDetailShowsTheRaceFromTheTables()
		{
			using (main m = Ui.NewMain()) {
				// Race 3 reads table row 2, so the heading and every row below come from the third
				// race.
				m.nCircuitNr = 3;
				Ui.Dialog<raceinfo>(() => m.ShowRace(m), r => {
					Assert.Equal("GP Bahrain: Sakhir", Ui.Get<Label>(r, "label1").Text);
					Assert.Equal(new[] {
						"Date|06 April  ", "Start|14:30/11:30 (L/UTC)", "Circuit|Bahrain Int. Circuit",
						"City|Bahrain", "Internet|bahraingp.bh", "Length|5.412 km/3.365 mile",
						"Distance|308.328km/191.777m", "Laps|57", "Lap record|1:30,252",
						"Record holder|M.Schumacher", "Pole|Kubica", "Winner|Massa" }, Ui.Rows(r));
				});
			}
		}

		[Fact]
		public void ResultsOfAFinishedRaceAreLabels()
		{
			using (main m = Ui.NewMain()) {
				// Race 1 is left finished as loaded, so its places are shown as labels rather than
				// editable boxes.
				m.nCircuitNr = 1;
				Ui.Dialog<raceinfo>(() => m.ShowRace(m), r =>
					Ui.Dialog<results>(() => Ui.Get<MenuItem>(r, "menuItem2").PerformClick(), res => {
						Assert.False(Ui.Get<ComboBox>(res, "pos1").Visible);
						Assert.True(Ui.Get<Label>(res, "lpos1").Visible);
						Assert.Equal("Hamilton", Ui.Get<Label>(res, "lpos1").Text);
						Assert.Equal("Heidfeld", Ui.Get<Label>(res, "lpos2").Text);
						Assert.Equal("Hamilton", Ui.Get<Label>(res, "lpole").Text);
					}));
			}
		}

		[Fact]
		public void PlacesEnteredForUnfinishedRacesAreStoredAndShown()
		{
			using (main m = Ui.NewMain()) {
				// Rows 16 and 17 are races 17 and 18; marking them unfinished makes the results
				// dialog offer editable boxes for both.
				m.finished[16] = false;
				m.finished[17] = false;
				m.nCircuitNr = 17;
				Ui.Dialog<raceinfo>(() => m.ShowRace(m), r => {
					Ui.Dialog<results>(() => Ui.Get<MenuItem>(r, "menuItem2").PerformClick(), res => {
						ComboBox pos1 = Ui.Get<ComboBox>(res, "pos1");
						Assert.True(pos1.Visible);
						Assert.Equal(m.NR_DRIVERS + 1, pos1.Items.Count);
						Assert.Equal("Hamilton", pos1.Text);
						// The selected index is the stored driver number: 13 here is read back
						// from results[16,0] at the end.
						pos1.SelectedIndex = 13;
						// A typed name that matches no driver is stored as no driver.
						Ui.Get<ComboBox>(res, "pos3").Text = "Hamiltn";

						// Right stores race 17 and steps to race 18, whose lists hold each driver once.
						Ui.Call(res, "results_KeyDown", res, new KeyEventArgs(Keys.Right));
						// Stepping moves the main form's current race, not only what the dialog
						// shows.
						Assert.Equal(18, m.nCircuitNr);
						Assert.Equal(m.NR_DRIVERS + 1, pos1.Items.Count);
						Assert.Equal(m.NR_DRIVERS + 1, Ui.Get<ComboBox>(res, "pole").Items.Count);
						Assert.Equal("Massa", pos1.Text);
						pos1.SelectedIndex = 9;
						Ui.Get<ComboBox>(res, "pole").SelectedIndex = 12;
					});
					// Back in the race form, the winner and pole rows show drivers 9 and 12 as
					// just chosen, and the heading is race 18's. So the race form follows the race
					// the dialog ended on.
					Assert.Contains("Winner|Hamilton", Ui.Rows(r));
					Assert.Contains("Pole|Kubica", Ui.Rows(r));
					Assert.Equal("GP Brasil: Interlagos", Ui.Get<Label>(r, "label1").Text);
				});
				// Both rows were kept: race 17's edits when Right stepped on, and race 18's when
				// the dialog closed. The 0 at place 3 comes from the unmatched typed name.
				Assert.Equal(13, m.results[16,0]);
				Assert.Equal(13, m.results[16,1]);
				Assert.Equal(0, m.results[16,2]);
				Assert.Equal(9, m.poles[16]);
				Assert.Equal(9, m.results[17,0]);
				Assert.Equal(1, m.results[17,1]);
				Assert.Equal(12, m.poles[17]);
			}
		}

		[Fact]
		public void CalendarListsRacesInOrderAndOpensTheActivatedOne()
		{
			using (main m = Ui.NewMain()) {
				Ui.Dialog<calendar>(() => m.ShowCalendar(m), c => {
					string[] rows = Ui.Rows(c);
					// One row per race, first and last in table order.
					Assert.Equal(18, rows.Length);
					Assert.Equal("16 March  |GP Australia: Melbourne", rows[0]);
					Assert.Equal("02 November|GP Brasil: Interlagos", rows[17]);
					// Activating the fifth row makes race 5 current, which is checked on the main
					// form once the calendar closes.
					Ui.Dialog<raceinfo>(() => Ui.Activate(c, "11 May    "),
						r => Assert.Equal("GP Turkey: Istanbul", Ui.Get<Label>(r, "label1").Text));
				});
				Assert.Equal(5, m.nCircuitNr);
				Assert.Equal(m.races[5], Ui.Get<Button>(m, "btnInfo").Text);
			}
		}

		[Fact]
		public void DriversAreSortedByColumnAndOpenTheirDetail()
		{
			using (main m = Ui.NewMain()) {
				// Row 37 gets a surname shared with another driver, so opening the right detail
				// depends on the row's own driver, not a surname lookup.
				m.driver[37,0] = "Rosberg";
				Ui.Dialog<drivers>(() => m.ShowDrivers(m), d => {
					string[] rows = Ui.Rows(d);
					Assert.Equal(39, rows.Length);
					Assert.Equal(new[] { "Alonso|Fernando", "Asmer|Marko", "Badoer|Luca" }, rows.Take(3));
					Assert.Equal("Yamamoto|Sakon", rows[38]);

					// One click on column 0 reverses the starting surname order. Clicks on column
					// 1 sort by the second column ascending, then descending on the second click.
					Ui.Call(d, "listView1_ColumnClick", null, new ColumnClickEventArgs(0));
					Assert.Equal("Yamamoto|Sakon", Ui.Rows(d)[0]);
					Ui.Call(d, "listView1_ColumnClick", null, new ColumnClickEventArgs(1));
					Assert.Equal("Sutil|Adrian", Ui.Rows(d)[0]);
					Ui.Call(d, "listView1_ColumnClick", null, new ColumnClickEventArgs(1));
					Assert.Equal("Liuzzi|Vitantonio", Ui.Rows(d)[0]);

					// Of two drivers with one surname, the activated row opens its own driver.
					Ui.Dialog<driverinfo>(() => Ui.Activate(d, "James", 1),
						di => Assert.Equal("James Rosberg", Ui.Get<Label>(di, "label1").Text));

					Ui.Dialog<driverinfo>(() => Ui.Activate(d, "Hamilton"), di => {
						Assert.Equal("Lewis Hamilton", Ui.Get<Label>(di, "label1").Text);
						Assert.Equal(new[] {
							"Team|McLaren", "Car number|22", "Born|07 Jan 1985", "Nationality|British",
							"Debut|18 Mar 2008", "Titles|0", "Height|1.74 m", "Weight|64 kg" }, Ui.Rows(di));
					});
				});
			}
		}

		[Fact]
		public void TeamsAreSortedByNameAndOpenTheirInfo()
		{
			using (main m = Ui.NewMain()) {
				Ui.Dialog<teams>(() => m.ShowTeams(m), t => {
					Assert.Equal(new[] { "BMW Sauber", "Ferrari", "Force India", "Honda", "McLaren", "Red Bull",
						"Renault", "Super Aguri", "Toro Rosso", "Toyota", "Williams" },
						Ui.Rows(t).Select(r => r.Split('|')[0]));
					Assert.Equal("Ferrari|Ferrari V8 056", Ui.Rows(t)[1]);

					Ui.Dialog<teaminfo>(() => Ui.Activate(t, "McLaren"), ti => {
						Assert.Equal("McLaren", Ui.Get<Label>(ti, "label1").Text);
						Assert.Contains("Engine|Mercedes V8 FO 108V", Ui.Rows(ti));
						// The info form keeps a reference to the teams form that opened it.
						Assert.Same(t, ti.frmTeams);
					});
				});
			}
		}

		[Fact]
		public void CarsAreSortedByNumberThenByDriver()
		{
			using (main m = Ui.NewMain()) {
				Ui.Dialog<cars>(() => m.ShowCars(m), c => {
					string[] rows = Ui.Rows(c);
					Assert.Equal(39, rows.Length);
					Assert.Equal(new[] { "01|Räikkönen|Ferrari", "02|Massa|Ferrari", "03|Heidfeld|BMW Sauber" }, rows.Take(3));

					// Sorting by the driver column puts the alphabetically first surname on top,
					// whatever its car number.
					Ui.Call(c, "listView1_ColumnClick", null, new ColumnClickEventArgs(1));
					Assert.Equal("05|Alonso|Renault", Ui.Rows(c)[0]);
				});
			}
		}

		[Fact]
		public void ChampionshipAddsUpThePointsOfEveryRace()
		{
			using (main m = Ui.NewMain()) {
				Ui.Dialog<championship>(() => m.ShowChampionship(m), c =>
					Assert.Equal(new[] { "Hamilton|98", "Massa|97", "Kubica|75", "Räikkönen|75" }, Ui.Rows(c).Take(4)));

				// Brazil with Hamilton first and Massa fifth, and no eighth place.
				m.results[17,0] = 9;
				m.results[17,4] = 13;
				// Emptying place 8 moves its point to slot 0, which must never show up as a
				// nameless row.
				m.results[17,7] = 0;
				Ui.Dialog<championship>(() => m.ShowChampionship(m), c => {
					string[] rows = Ui.Rows(c);
					Assert.Equal(new[] { "Hamilton|104", "Massa|91" }, rows.Take(2));
					Assert.Contains("Trulli|30", rows);
					Assert.DoesNotContain(rows, r => r.StartsWith("|"));
				});
			}
		}
	}
}
