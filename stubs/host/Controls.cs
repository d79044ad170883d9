// Stand-in for the host program: its card and text controls, only as far as the two controls use them.
using System.Windows.Controls;

namespace Hearthstone_Deck_Tracker.Controls;

/// <summary>Shows the card that is set as its DataContext.</summary>
public class Card : ContentControl
{
  public Card() => this.DataContextChanged += (s, e) => this.Content = e.NewValue;
}

public class HearthstoneTextBlock : TextBlock
{
}
