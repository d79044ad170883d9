using System;
using System.IO;
using System.Xml.Serialization;
using BobsBuddy.Common;

// Reads a known-cards XML file the way the simulator reads its embedded one, and prints each card.
using var stream = File.OpenRead(args[0]);
var known = (KnownBaconCards)new XmlSerializer(typeof(KnownBaconCards)).Deserialize(stream)!;
foreach (var card in known.Cards)
    Console.WriteLine($"{card.Id}\t{card.Text}");
