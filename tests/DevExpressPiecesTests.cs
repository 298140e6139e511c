/*
 * Exercises DevExpress pieces on their own, without the main window: skin registration, the bar
 * and editor resource localizers, RegistratorHelper's scan of subclasses, ImageCollectionEditor's
 * display text and FilterChangedEventArgs. Each test builds what it needs; SkinManager.Default is
 * the one shared object, and registration only adds to it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using DevExpress.Skins;
using DevExpress.Utils;
using DevExpress.Utils.Design;
using DevExpress.Utils.Registrator;
using DevExpress.XtraBars.Localization;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Filtering;
using Xunit;

namespace Tests
{
    /// <summary>The DevExpress pieces shipped in DevExpress/, built into the stand-in.</summary>
    public class DevExpressPiecesTests
    {
        [Fact]
        public void SkinRegistratorRegistersBlackAndBlue()
        {
            // Register adds the skins to SkinManager.Default, where they are then looked up by
            // name.
            SkinRegistrator.Register();

            Assert.Contains("Black", SkinManager.Default.Skins);
            Assert.Contains("Blue", SkinManager.Default.Skins);
        }

        [Fact]
        public void BarResLocalizerReadsItsResources()
        {
            BarResLocalizer localizer = new BarResLocalizer();

            Assert.Equal("重置工具栏", localizer.GetLocalizedString(BarString.ResetBar));
            // Both None and an id with no resource give an empty string rather than throwing.
            Assert.Equal("", localizer.GetLocalizedString(BarString.None));
            Assert.Equal("", localizer.GetLocalizedString((BarString)999));
        }

        [Fact]
        public void EditResLocalizerReadsItsResources()
        {
            EditResLocalizer localizer = new EditResLocalizer();

            // The editor localizer behaves like the bar localizer: known ids give their text, None
            // and unknown ids give "".
            Assert.Equal("确定", localizer.GetLocalizedString(StringId.OK));
            Assert.Equal("", localizer.GetLocalizedString(StringId.None));
            Assert.Equal("", localizer.GetLocalizedString((StringId)999));
        }

        /// <summary>
        /// A known base and subclass give the scan a result that can be checked exactly.
        /// </summary>
        public class PieceBase { }
        public class PieceChild : PieceBase { }

        [Fact]
        public void RegistratorHelperHandsOverSubclassesOutsideTheSystemList()
        {
            System.Collections.Generic.List<Type> found = new System.Collections.Generic.List<Type>();

            // The constructor does the scan itself, calling the delegate for each subclass found;
            // the base type is not handed over.
            new RegistratorHelper(delegate(Type t) { found.Add(t); }, typeof(PieceBase), null);

            Assert.Contains(typeof(PieceChild), found);
            Assert.DoesNotContain(typeof(PieceBase), found);
            // System.Windows.Forms is on the list, so its controls are never handed over.
            found.Clear();
            // Button, from System.Windows.Forms, must be skipped, while DevExpress's TextEdit is
            // handed over.
            new RegistratorHelper(delegate(Type t) { found.Add(t); }, typeof(System.Windows.Forms.Control), null);
            Assert.DoesNotContain(typeof(System.Windows.Forms.Button), found);
            Assert.Contains(typeof(TextEdit), found);
        }

        class EditorUnderTest : ImageCollectionEditor
        {
            public EditorUnderTest() : base(typeof(ImageCollection)) { }
            /// <summary>
            /// GetDisplayText is protected, so the subclass exposes it for the test.
            /// </summary>
            public string Text(object value) { return GetDisplayText(value); }
        }

        class SilentConverter : TypeConverter
        {
            public override object ConvertTo(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, Type destinationType)
            {
                // An empty converted text forces the editor past its second fallback.
                return "";
            }
        }

        [Fact]
        public void ImageCollectionEditorShowsNameElseTextElseTypeName()
        {
            EditorUnderTest editor = new EditorUnderTest();
            Bitmap image = new Bitmap(2, 2);

            Assert.Equal("a.png", editor.Text(new ImageInfo("a.png", image)));
            // With an empty name the text comes from the image's type converter.
            Assert.Equal(TypeDescriptor.GetConverter(image).ConvertToString(image), editor.Text(new ImageInfo("", image)));
            // AddAttributes replaces the converter for this image only; the finally block removes
            // it so other code sees the default converter again.
            TypeDescriptionProvider provider = TypeDescriptor.AddAttributes(image, new TypeConverterAttribute(typeof(SilentConverter)));
            try
            {
                // A null name and an empty converter text leave only the type name.
                Assert.Equal("ImageInfo", editor.Text(new ImageInfo(null, image)));
            }
            finally
            {
                TypeDescriptor.RemoveProvider(provider, image);
            }
        }

        [Fact]
        public void FilterChangedEventArgsCarriesActionAndNode()
        {
            Node node = new Node();

            FilterChangedEventArgs e = new FilterChangedEventArgs(FilterChangedAction.RemoveNode, node);

            Assert.Equal(FilterChangedAction.RemoveNode, e.Action);
            Assert.Same(node, e.CurrentNode);
        }
    }
}
