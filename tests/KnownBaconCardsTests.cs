/*
 * Checks that XmlSerializer maps known-cards XML onto KnownBaconCards. One test feeds two CardData
 * elements and expects them back in document order as (Id, Text) pairs. The other feeds a root
 * with no Cards element and expects an empty list; Assert.Empty also fails on null, so the list
 * must exist.
 */
using System.IO;
using System.Xml.Serialization;
using BobsBuddy.Common;
using Xunit;

public class KnownBaconCardsTests
{
    static KnownBaconCards Read(string xml) =>
        (KnownBaconCards)new XmlSerializer(typeof(KnownBaconCards)).Deserialize(new StringReader(xml))!;

    [Fact]
    public void CardsReadBackInOrder()
    {
        var known = Read("<KnownBaconCards><Cards>" +
            "<CardData><Id>BG_1</Id><Text>Taunt</Text></CardData>" +
            "<CardData><Id>BG_2</Id><Text>Deathrattle: Summon a 1/1.</Text></CardData>" +
            "</Cards></KnownBaconCards>");
        Assert.Equal(new[] { ("BG_1", "Taunt"), ("BG_2", "Deathrattle: Summon a 1/1.") },
            known.Cards.ConvertAll(c => (c.Id, c.Text)));
    }

    [Fact]
    public void MissingCardsElementGivesEmptyList()
    {
        Assert.Empty(Read("<KnownBaconCards />").Cards);
    }
}
