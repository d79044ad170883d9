/*
 * Displays a card by making it the data context of the CardObj element.
 */
using System.Windows.Controls;

namespace Hearthstone_Deck_Tracker.Controls;

public partial class HoverCardDisplay : UserControl
{
  public HoverCardDisplay() => this.InitializeComponent();

  /// <summary>
  /// Each call replaces whatever card was set before.
  /// </summary>
  public void SetCard(Hearthstone.Card card) => this.CardObj.DataContext = card;
}
