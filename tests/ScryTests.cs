/*
 * Runs MonoScry against a described game: Attach writes the Game text to a temp file, points
 * SCRY_GAME at it and attaches to the test process's own id. Each test then walks scry, image,
 * class, object and value, checking names, field lists, typed reads, path lookups, handles passed
 * between wrappers and double disposal.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Runtime.InteropServices;
using Xunit;

namespace Tests
{
    // Inside the namespace, so that these names win over the native types of the same names.
    using ScryDotNet;

    // One class, so that no two tests set SCRY_GAME at once.
    public class ScryTests
    {
        /// <summary>
        /// The values pin down types: gold=-5000000000 lies outside int's range of about ±2.1
        /// billion, so it needs the long field, and level=200 fits byte but not sbyte. hero refers
        /// to friend and deck by name; friend sets only health, name and ally=null, which the null
        /// path read relies on.
        /// </summary>
        const string Game = @"
image Assembly-CSharp
class Game.Unit
field int health
field string name
class Game.Hero : Game.Unit
field Vector2 position
field int[] cards
field Game.Hero ally
field bool ready
field char mark
field long gold
field double speed
field byte level
static Game.Hero current = hero
static int heroCount = 2
struct Vector2
field float x
field float y
object hero Game.Hero health=30 name=""Jaina Proudmoore"" position.x=1.5 position.y=-2 cards=deck ally=friend ready=true mark=""J"" gold=-5000000000 speed=0.25 level=200
object friend Game.Hero health=12 name=""Thrall"" ally=null
array deck int 7 11 3
image Extras
class Game.SomewhatLongClassName
";

        // The native side reads the process's own environment, which Environment.SetEnvironmentVariable leaves alone.
        [DllImport("libc")]
        static extern int setenv(string name, string value, int overwrite);

        static MonoScry Attach(string game = Game)
        {
            string path = Path.GetTempFileName();
            File.WriteAllText(path, game);
            // The last argument, 1, overwrites an earlier value; with 0, every later Attach would
            // keep reading the first test's file.
            setenv("SCRY_GAME", path, 1);
            return new MonoScry(Environment.ProcessId);
        }

        [Fact]
        public void AttachesAndOpensImagesByName()
        {
            using var scry = Attach();
            Assert.NotNull(scry.getImage().getClass("Game.Hero"));
            // Game.SomewhatLongClassName comes after the image Extras line, so the no-name
            // getImage() lacks it and getClass returns null rather than throwing; an unknown image
            // name also gives null.
            Assert.Null(scry.getImage().getClass("Game.SomewhatLongClassName"));
            Assert.NotNull(scry.getImage("Extras").getClass("Game.SomewhatLongClassName"));
            Assert.Null(scry.getImage("Missing"));
        }

        [Fact]
        public void AttachFailsWithoutARunningProcessOrAGame()
        {
            // Attaching once with the good game first shows that the two throws below come from
            // the exited process and from the field with no class, not from the setup.
            Attach().Dispose();
            var exited = Process.Start("true");
            exited.WaitForExit();
            Assert.Throws<InvalidOperationException>(() => new MonoScry(exited.Id));
            Assert.Throws<InvalidOperationException>(() => Attach("image A\nfield int orphan\n"));
        }

        [Fact]
        public void FindsAClassAndReadsIt()
        {
            using var scry = Attach();
            MonoClass hero = scry.getImage()["Game.Hero"];
            Assert.Equal(("Hero", "Game.Hero", "Game.Unit"), (hero.Name, hero.FullName, hero.Parent.FullName));
            Assert.Null(hero.Parent.Parent);
            Assert.Equal("Vector2", scry.getImage()["Vector2"].FullName);
            Assert.Equal("SomewhatLongClassName", scry.getImage("Extras")["Game.SomewhatLongClassName"].Name);
            Assert.Null(scry.getImage()["Hero"]);
            unsafe { Assert.True(hero.getBaseAddress() != null); }
        }

        [Fact]
        public void ListsOwnFieldsAndInheritedOnlyWithTheFlag()
        {
            using var scry = Attach();
            MonoClass hero = scry.getImage()["Game.Hero"];
            // getFields() matches getFields(false): own fields in declaration order, statics
            // current and heroCount included, and Game.Unit's health and name left out; comparing
            // Keys as a sequence also checks that order.
            Assert.Equal(new[] { "position", "cards", "ally", "ready", "mark", "gold", "speed", "level", "current", "heroCount" }, hero.getFields().Keys);
            Assert.Contains("health", hero.getFields(true).Keys);
            Assert.DoesNotContain("health", hero.getFields(false).Keys);
        }

        [Fact]
        public void ReadsAnObjectsFields()
        {
            using var scry = Attach();
            var hero = (MonoObject)scry.getImage().getValue(new[] { "Game.Hero", "current" });
            Assert.Equal("Game.Hero", hero.ToString());
            var fields = hero.getFields(true);
            // Each cast unboxes, which demands the exact boxed type, so a field read back as int
            // instead of long or byte would throw InvalidCastException here.
            Assert.Equal((30, "Jaina Proudmoore", true, 'J', -5000000000L, 0.25, (byte)200),
                ((int)fields["health"], (string)fields["name"], (bool)fields["ready"], (char)fields["mark"], (long)fields["gold"], (double)fields["speed"], (byte)fields["level"]));
            Assert.Equal("Thrall", ((MonoObject)fields["ally"]).getFields(true)["name"]);
            Assert.Equal("Vector2", fields["position"].ToString());
            Assert.Equal(3u, ((MonoArray)fields["cards"]).size());
            Assert.False(hero.getFields().ContainsKey("health"));
            unsafe { Assert.True(hero.getBaseAddress() != null); }
        }

        [Fact]
        public void ReadsAValueByPath()
        {
            using var scry = Attach();
            MonoImage image = scry.getImage();
            Assert.Equal(2, image.getValue(new[] { "Game.Hero", "heroCount" }));
            Assert.Equal(-2f, image.getValue(new[] { "Game.Hero", "current", "position", "y" }));
            Assert.Equal("Thrall", image.getValue(new[] { "Game.Hero", "current", "ally", "name" }));
            // Path reads give null rather than throwing: past friend's null ally, on an unknown
            // field, for the instance field health reached with no object, and for an unknown
            // class.
            Assert.Null(image.getValue(new[] { "Game.Hero", "current", "ally", "ally", "name" }));
            Assert.Null(image.getValue(new[] { "Game.Hero", "current", "nothing" }));
            Assert.Null(image.getValue(new[] { "Game.Hero", "health" }));
            Assert.Null(image.getValue(new[] { "Game.Nobody", "current" }));
        }

        [Fact]
        public void HandedOnHandlesOutliveTheirSource()
        {
            using var scry = Attach();
            var hero = (MonoObject)scry.getImage().getValue(new[] { "Game.Hero", "current" });
            // getNative fills a handle that still works after hero.Dispose(); a new MonoObject
            // built on it reads health 30 again, and the class handle below does the same for
            // MonoClass.
            NativeObjectHandle handle = null;
            hero.getNative(ref handle);
            hero.Dispose();
            using var again = new MonoObject(handle);
            Assert.Equal(30, again.getFields(true)["health"]);

            MonoClass unit = scry.getImage()["Game.Unit"];
            NativeClassHandle classHandle = null;
            unit.getNative(ref classHandle);
            unit.Dispose();
            Assert.Equal("Game.Unit", new MonoClass(classHandle).FullName);
        }

        [Fact]
        public void DisposingTwiceReleasesOnce()
        {
            var scry = Attach();
            MonoImage image = scry.getImage();
            MonoClass hero = image["Game.Hero"];
            var current = (MonoObject)image.getValue(new[] { "Game.Hero", "current" });
            var fields = current.getFields(true);
            // Owners go from a field entry up to the scry, each disposed twice; a fresh Attach
            // afterwards must still read Thrall, so the doubled calls must leave the native side
            // usable.
            foreach (IDisposable owner in new IDisposable[] { hero.getFields(false)["cards"], (MonoStruct)fields["position"], (MonoArray)fields["cards"], current, hero, image, scry })
            {
                owner.Dispose();
                owner.Dispose();
            }
            using var again = Attach();
            Assert.Equal("Thrall", again.getImage().getValue(new[] { "Game.Hero", "current", "ally", "name" }));
        }
    }
}
