/*
 * Checks the library's UI and component helpers: view models that mirror observable models, typed
 * values over string storage, custom property descriptors and converters, culture-aware string
 * writers, process execution, image scaling, line clipping, focus tracing, a delayed event and a
 * file monitor. Some facts change process-wide state (the thread culture, Debug trace listeners,
 * the shared FileMonitor instance), and each puts it back in a finally block. The timer and file
 * facts wait in real time, either pumping the message loop or blocking on an event with a timeout.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using IxlaVel.Common;
using IxlaVel.Common.Collection;
using IxlaVel.Common.PropertyGrid;
using IxlaVel.Common.UI;
using IxlaVel.Common.ViewModel;
using Xunit;

namespace IxlaVel.Tests.Common004
{
    public class ComponentTests
    {
        /// <summary>
        /// A model that raises PropertyChanged only for Name; Friend changes raise nothing.
        /// </summary>
        public class Person : INotifyPropertyChanged
        {
            private string name;

            public string Name
            {
                get { return name; }
                set
                {
                    name = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Name"));
                }
            }

            public Person Friend { get; set; }

            public event PropertyChangedEventHandler PropertyChanged;
        }

        // Two twins hash alike but are different people.
        private class Twin : Person
        {
            /// <summary>
            /// A constant hash makes all twins collide, so the mapper must tell models apart by
            /// more than their hash.
            /// </summary>
            public override int GetHashCode() => 1;
        }

        /// <summary>
        /// A view item whose Name reads straight from its model.
        /// </summary>
        public class PersonView : ViewModelItem<Person>
        {
            public PersonView(ViewModelMapper mapper, Person model) : base(mapper, model) { }

            public string Name => Model.Name;

            protected override void MapDependantProperties(string modelProperty, List<string> dependantViewModelProperties)
            {
                // Each model property maps to the view property of the same name, so a model
                // "Name" change is raised as "Name".
                dependantViewModelProperties.Add(modelProperty);
            }
        }

        /// <summary>
        /// Adds the library's list interface to ObservableCollection so it can be a view
        /// collection's source.
        /// </summary>
        private class People : ObservableCollection<Person>, IObservableList<Person>
        {
        }

        private class PersonViews : ViewModelCollection<Person, PersonView>
        {
            public PersonViews(ViewModelMapper mapper, IObservableList<Person> source) : base(mapper, source) { }
        }

        [Fact]
        public void ViewModelsFollowTheirModels()
        {
            var mapper = new ViewModelMapper();
            var people = new People { new Person { Name = "Ann" } };
            // The view collection creates a view for each model already in the source.
            var views = new PersonViews(mapper, people);
            Assert.Equal("Ann", views[0].Name);
            // The mapper hands back the view it already made for a model instead of making a
            // second one.
            Assert.Same(views[0], mapper.FindOrCreateModelView<Person, PersonView>(people[0]));

            int changes = 0;
            views.CollectionChanged += (s, e) => changes++;
            // Adding to the model list adds a matching view and raises CollectionChanged.
            people.Add(new Person { Name = "Bob" });
            Assert.Equal(2, views.Count);
            Assert.Equal("Bob", views[1].Name);
            Assert.True(changes > 0);

            string changed = null;
            views[0].PropertyChanged += (s, e) => changed = e.PropertyName;
            // A model property change is raised again on its view.
            people[0].Name = "Anne";
            Assert.Equal("Name", changed);
            // Removing from the view collection removes the model too, leaving only Bob.
            views.RemoveAt(0);
            Assert.Equal("Bob", people.Single().Name);

            PersonView first = mapper.FindOrCreateModelView<Person, PersonView>(new Twin { Name = "Cy" });
            PersonView second = mapper.FindOrCreateModelView<Person, PersonView>(new Twin { Name = "Di" });
            // Twins with equal hashes still get separate views, each showing its own name.
            Assert.Equal("Cy", first.Name);
            Assert.Equal("Di", second.Name);
        }

        private class Settings : StringBackedDictionary
        {
            /// <summary>
            /// Keys ignore case, so a value set as "Count" is found as "count".
            /// </summary>
            private readonly Dictionary<string, string> values = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

            public override bool DoesValueExist(string propertyName) => values.ContainsKey(propertyName);

            public override void RemoveValue(string propertyName) => values.Remove(propertyName);

            public override void SetValueAsString(string propertyName, string value) => values[propertyName] = value;

            /// <summary>
            /// An absent key gives null.
            /// </summary>
            protected override string FindValue(string propertyName) => values.TryGetValue(propertyName, out string value) ? value : null;
        }

        [Fact]
        public void StringBackedDictionaryTypedValues()
        {
            var settings = new Settings();
            settings.SetValueAsInt32("Count", 42);
            settings.SetValueAsBool("On", true);
            settings.SetValueAsDouble("Ratio", 0.25);
            settings.SetValueAsDate("When", new DateTime(2026, 3, 4));
            settings.SetValueAsEnum("State", FormWindowState.Minimized);
            // Read back under a different case of the same key.
            Assert.Equal(42, settings.GetValueAsInt32("count"));
            Assert.True(settings.GetValueAsBool("On"));
            Assert.Equal(0.25, settings.GetValueAsDouble("Ratio"));
            Assert.Equal(new DateTime(2026, 3, 4), settings.GetValueAsDate("When"));
            Assert.Equal(FormWindowState.Minimized, settings.GetValueAsEnum<FormWindowState>("State"));
            // A missing key returns the supplied default.
            Assert.Equal(7, settings.GetValueAsInt32("Missing", 7));
            settings.SetValueAsString("State", " Bogus ");
            // A value that is not a member name cannot be parsed as the enum, so the read throws.
            Assert.ThrowsAny<Exception>(() => settings.GetValueAsEnum<FormWindowState>("State"));
        }

        [Fact]
        public void PropertyDescriptorsReadAndWrite()
        {
            var person = new Person { Name = "Ann", Friend = new Person { Name = "Bob" } };
            // Describes Name with "Nobody" as its default, which ResetValue later writes back.
            var name = new LTPropertyDescriptor("Name", "Name", typeof(string), "Nobody", "General", "The name");
            // A dotted path reaches through Friend to the friend's Name.
            var friend = new LTPropertyDescriptor("Friend.Name", "Friend", typeof(string), "", "General", "The friend's name");
            var collection = new LTPropertyDescriptorCollection();
            collection.Add(name);
            collection.Add(friend);
            Assert.Equal(2, collection.Count);

            Assert.Equal("Ann", name.GetValue(person));
            Assert.Equal("Bob", friend.GetValue(person));
            // The value differs from the default, so it can be reset.
            Assert.True(name.CanResetValue(person));
            name.ResetValue(person);
            Assert.Equal("Nobody", person.Name);
            friend.SetValue(person, "Cy");
            Assert.Equal("Cy", person.Friend.Name);
            person.Name = null;
            // A null value can still be reset to a non-null default.
            Assert.True(name.CanResetValue(person));
            // With a null default, reset is not offered.
            Assert.False(new LTPropertyDescriptor("Name", "Name", typeof(string), null, "General", "").CanResetValue(person));

            // The callback supplies the fixed list shown as standard values.
            var list = new StringListPropertyDescriptor("Name", "Name", typeof(string), "", "General", "", () => new[] { "Ann", "Bob" });
            TypeConverter converter = list.Converter;
            Assert.True(converter.GetStandardValuesSupported(null));
            Assert.Equal(new object[] { "Ann", "Bob" }, converter.GetStandardValues(null).Cast<object>());

            // A selection without a text callback still shows as text.
            var multi = new MultiSelectListPropertyDescriptor("Name", "Name", typeof(string[]), null, "General", "", () => new[] { "Ann", "Bob" });
            // With no text callback, an array shows as its own ToString text.
            Assert.Equal(new string[0].ToString(), multi.Converter.ConvertToString(new string[0]));
        }

        [Fact]
        public void EnumConverterAcceptsItsOwnType()
        {
            var state = new EnumTypeDescription("State", "State", typeof(FormWindowState), FormWindowState.Normal, "General", "");
            // The converter converts to the described enum type but not to int.
            Assert.True(state.Converter.CanConvertTo(typeof(FormWindowState)));
            Assert.False(state.Converter.CanConvertTo(typeof(int)));
        }

        [Fact]
        public void StringWriterKeepsItsBuilderAndCulture()
        {
            var culture = Thread.CurrentThread.CurrentCulture;
            // Under de-DE a default-formatted 1.5 would read "1,5", so the expected "1.5" shows
            // the invariant culture in use.
            Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("de-DE");
            try
            {
                var builder = new System.Text.StringBuilder();
                // The writer appends to the caller's builder.
                var toBuilder = new StringWriterWithEncoding(System.Text.Encoding.UTF8, builder);
                toBuilder.Write("x");
                var invariant = new StringWriterWithEncoding(System.Text.Encoding.UTF8, System.Globalization.CultureInfo.InvariantCulture);
                invariant.Write(1.5);
                // A second writer on the same builder appends after "x" and formats with the
                // invariant culture, giving "x2.5".
                var both = new StringWriterWithEncoding(System.Text.Encoding.UTF8, builder, System.Globalization.CultureInfo.InvariantCulture);
                both.Write(2.5);
                Assert.Equal("x2.5", builder.ToString());
                Assert.Equal("1.5", invariant.ToString());
            }
            finally
            {
                // The thread's culture is restored even when an assertion fails.
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        [Fact]
        public void ProcessOutputAndScaledImageKeys()
        {
            // echo's output is all read before the call returns.
            for (int i = 0; i < 60; i++)
            {
                // Exit code 0, and the captured output is "hello" with no trailing line break.
                Assert.Equal(0, ProcessHelper.ExecuteProcess("/", "/bin/echo", "hello", 10000, out string output, out string error));
                Assert.Equal("hello", output);
            }

            using (var images = new ImageList())
            {
                images.Images.Add("open", new System.Drawing.Bitmap(16, 16));
                images.Images.Add("save", new System.Drawing.Bitmap(16, 16));
                // After scaling, each image keeps its key and position.
                DPIHelper.ScaleImages(images);
                Assert.Equal(1, images.Images.IndexOfKey("save"));
            }

            // A line drawn right to left keeps its direction once clipped.
            System.Drawing.Point from = new System.Drawing.Point(10, 10), to = new System.Drawing.Point(0, 0);
            // Clipping (10,10)→(0,0) to the 5×5 rectangle moves the start to (5,5), keeps the end,
            // and keeps the direction.
            ClippingHelpers.ClipLine(ref from, ref to, new System.Drawing.Rectangle(0, 0, 5, 5));
            Assert.Equal(new System.Drawing.Point(5, 5), from);
            Assert.Equal(new System.Drawing.Point(0, 0), to);
        }

        [Fact]
        public void DdeListenerAndFocusTracker()
        {
            // A DDE listener is built on its hidden window.
            using (var listener = new DDEListener("app", "topic"))
                Assert.Equal("app", listener.AppName);

            var lines = new StringWriter();
            var trace = new System.Diagnostics.TextWriterTraceListener(lines);
            // Debug output goes into the StringWriter so the tracker's lines can be compared.
            System.Diagnostics.Debug.Listeners.Add(trace);
            try
            {
                using (var form = new Form { Name = "MainFrm" })
                {
                    var ok = new Button { Name = "OKBtn" };
                    form.Controls.Add(new Panel());
                    form.Controls[0].Controls.Add(ok);
                    // The tracker hooks the form's controls until it is disposed.
                    using (new IxlaVel.Common.DebugTools.DebugFocusTracker(form))
                    {
                        foreach (string handler in new[] { "OnEnter", "OnGotFocus", "OnLostFocus", "OnLeave" })
                            typeof(Control).GetMethod(handler, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(ok, new object[] { EventArgs.Empty });
                    }
                }
                trace.Flush();
                // Each line is the event name and a path: form name, the unnamed panel shown by
                // type in brackets, then the button name.
                Assert.Equal(new[] { "Enter", "GotFocus", "LostFocus", "Leave" }.Select(e => e + " /MainFrm/[Panel]/OKBtn/"), lines.ToString().Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries));
            }
            finally
            {
                // The listener is removed so later Debug output is not captured.
                System.Diagnostics.Debug.Listeners.Remove(trace);
            }
        }

        [Fact]
        public void DelayedEventFiresOnceAfterABurst()
        {
            using (var delayed = new DelayedEventComponent { DelayInterval = 50 })
            {
                int fired = 0;
                EventArgs last = null;
                delayed.DelayedEvent += (s, e) => { fired++; last = e; };
                var args = new EventArgs();
                delayed.FireEvent(EventArgs.Empty);
                delayed.FireEvent(args);
                Pump(600);
                Assert.Equal(1, fired);
                // Two firings in quick succession give one delivery, carrying the arguments of the
                // later firing.
                Assert.Same(args, last);

                delayed.Enabled = false;
                delayed.FireEvent(EventArgs.Empty);
                Pump(200);
                // While disabled, firing delivers nothing.
                Assert.Equal(1, fired);
            }
        }

        /// <summary>
        /// Runs the message loop for the given time so timer ticks are handled on this thread.
        /// </summary>
        private static void Pump(int milliseconds)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            while (DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        [Fact]
        public void FileMonitorReportsAChange()
        {
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".txt");
            File.WriteAllText(file, "a");
            var changed = new ManualResetEventSlim();
            // The handler reacts only to this file, since the shared monitor may report other
            // files.
            IxlaVel.Common.FileMonitor.FileMonitor.FileChangedHandler handler = (s, e) => { if (e.FileUri == file) changed.Set(); };
            IxlaVel.Common.FileMonitor.FileMonitor.Instance.FileChanged += handler;
            try
            {
                IxlaVel.Common.FileMonitor.FileMonitor.Instance.AddWatch(file);
                File.AppendAllText(file, "b");
                // Waits up to ten seconds for the change to be reported.
                Assert.True(changed.Wait(10000));
                IxlaVel.Common.FileMonitor.FileMonitor.Instance.RemoveWatch(file);
                // Watching a file that does not exist throws ArgumentException.
                Assert.Throws<ArgumentException>(() => IxlaVel.Common.FileMonitor.FileMonitor.Instance.AddWatch(file + ".missing"));
            }
            finally
            {
                // The handler is removed from the shared instance so it does not outlive this
                // fact.
                IxlaVel.Common.FileMonitor.FileMonitor.Instance.FileChanged -= handler;
                File.Delete(file);
            }
        }
    }
}
