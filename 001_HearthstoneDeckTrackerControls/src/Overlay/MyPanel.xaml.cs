using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using HearthDb.Enums;
using Hearthstone_Deck_Tracker.BobsBuddy;
using Hearthstone_Deck_Tracker.Hearthstone;

#nullable enable
namespace Hearthstone_Deck_Tracker.Controls.Overlay;

public partial class MyPanel : UserControl
{
  private Lazy<BattlegroundsDb> _db = new Lazy<BattlegroundsDb>();
  private volatile int _banRun;

  public MyPanel()
  {
    this.InitializeComponent();
  }

  public void ShowBan()
  {
    this.UpdateShowBanText();
    this.BanText.Text = "获取禁用种族中";
    int run = ++this._banRun;
    Task.Factory.StartNew(() => this.UpdateBan(run));
  }

  public void UpdateShowBanText()
  {
    this.BanText.Visibility = Config.Instance.ShowBanText ? Visibility.Visible : Visibility.Collapsed;
  }

  private void UpdateBan(int run)
  {
    // Runs on a worker thread, so these blocking waits never freeze the UI. A later ShowBan, or the
    // end of the game it began in, stops it.
    while (Core.Game.CurrentGameStats == null && run == this._banRun)
      Task.Delay(TimeSpan.FromSeconds(0.5)).Wait();
    Guid? gameId = Core.Game.CurrentGameStats?.GameId;
    while (run == this._banRun && Core.Game.CurrentGameStats?.GameId == gameId)
    {
      HashSet<Race>? availableRaces = BattlegroundsUtils.GetAvailableRaces(gameId);
      // Two or fewer races counts as not yet known, so polling continues.
      if (availableRaces != null && availableRaces.Count > 2)
      {
        List<Race> unavailableRaces = this._db.Value.Races.Where(x => !availableRaces.Contains(x) && x != Race.INVALID && x != Race.ALL).ToList();
        if (unavailableRaces.Count > 0)
        {
          // BanText belongs to the UI thread, so it is set through its Dispatcher. Once some race
          // is excluded, the loop ends.
          this.BanText.Dispatcher.Invoke((Action) (() => this.BanText.Text = "禁" + string.Join("，", unavailableRaces.Select(x => HearthDbConverter.GetLocalizedRace(x)))));
          break;
        }
      }
      Task.Delay(TimeSpan.FromSeconds(0.5)).Wait();
    }
  }

  public void BtnSimulation_MouseDown(object sender, MouseButtonEventArgs e)
  {
    // Simulates the previous turn: on turn 1 this gives 0 and nothing runs.
    int num = Core.Game.GetTurnNumber() - 1;
    if (num < 1 || Core.Game.State != BobsBuddyState.Shopping || Core.Game.CurrentGameStats == null)
      return;
    BobsBuddyInvoker.GetInstance(Core.Game.CurrentGameStats.GameId, num, false)?.DoSimulation();
  }
}
