// Stand-in for the host program and its card-data library: only the members that the two controls call.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using HearthDb.Enums;

#nullable enable

namespace HearthDb.Enums
{
  public enum Race
  {
    INVALID,
    BEAST,
    DEMON,
    DRAGON,
    MECHANICAL,
    MURLOC,
    PIRATE,
    ELEMENTAL,
    QUILBOAR,
    NAGA,
    UNDEAD,
    ALL,
  }
}

namespace Hearthstone_Deck_Tracker.Hearthstone
{
  public class Card
  {
  }
}

namespace Hearthstone_Deck_Tracker.BobsBuddy
{
  public enum BobsBuddyState
  {
    WaitingForCombat,
    Combat,
    Shopping,
  }

  public class BobsBuddyInvoker
  {
    private static readonly ConcurrentDictionary<(Guid GameId, int Turn), BobsBuddyInvoker> Instances = new ConcurrentDictionary<(Guid GameId, int Turn), BobsBuddyInvoker>();

    public static BobsBuddyInvoker? GetInstance(Guid gameId, int turn, bool createIfNotExists)
    {
      if (createIfNotExists)
        return Instances.GetOrAdd((gameId, turn), _ => new BobsBuddyInvoker());
      return Instances.TryGetValue((gameId, turn), out BobsBuddyInvoker? invoker) ? invoker : null;
    }

    public void DoSimulation()
    {
      // Stand-in for the combat simulator, which the host program runs.
    }
  }
}

namespace Hearthstone_Deck_Tracker
{
  public class Config
  {
    public static Config Instance { get; } = new Config();

    public bool ShowBanText { get; set; } = true;
  }

  public class GameStats
  {
    public Guid GameId { get; set; } = Guid.NewGuid();
  }

  public class GameV2
  {
    public GameStats? CurrentGameStats { get; set; }

    public BobsBuddy.BobsBuddyState State { get; set; }

    public int TurnNumber { get; set; }

    public int GetTurnNumber() => TurnNumber;
  }

  public static class Core
  {
    public static GameV2 Game { get; } = new GameV2();
  }

  public class BattlegroundsDb
  {
    public List<Race> Races { get; } = new List<Race>((Race[])Enum.GetValues(typeof(Race)));
  }

  public static class BattlegroundsUtils
  {
    // The races of each game, set by whoever plays the host's part; a game with none yet is absent.
    public static ConcurrentDictionary<Guid, HashSet<Race>> AvailableRaces { get; } = new ConcurrentDictionary<Guid, HashSet<Race>>();

    public static HashSet<Race>? GetAvailableRaces(Guid? gameId) =>
      gameId.HasValue && AvailableRaces.TryGetValue(gameId.Value, out HashSet<Race>? races) ? races : null;
  }

  public static class HearthDbConverter
  {
    /// <summary>
    /// In this stub the race comes back as its enum name, such as MECHANICAL, whereas the host
    /// gives the race's localized display name.
    /// </summary>
    public static string GetLocalizedRace(Race race) => race.ToString();
  }
}
