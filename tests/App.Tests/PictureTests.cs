using System.IO;
using System.Linq;
using QAQC.Service.Core.Models.Form.Question;
using SkiaSharp;
using Xunit;

namespace App.Tests
{
    public class PictureTests : PhoneTest
    {
        /// <summary>
        /// Collects every file from each audit folder's content subfolder into one list.
        /// Directory.GetDirectories throws if Documents/Audits does not exist yet, so this is only
        /// read after a form has been opened.
        /// </summary>
        string[] Content => Directory.GetDirectories(Path.Combine(Documents, "Audits")).SelectMany(a => Directory.GetFiles(Path.Combine(a, "content"))).ToArray();

        string OpenFullInspection()
        {
            SignIn();
            return Phone.Do("row 5");
        }

        string TakePicture(string source)
        {
            // Tapping control 42 must first raise the source action sheet. The answer then chooses
            // Camera or Photos, and the screen it returns shows the resulting picture slot.
            Assert.Contains("[action sheet] Select a Picture", Phone.Do("tap 42"));
            return Phone.Do("answer " + source);
        }

        [Fact]
        public void CameraPictureIsShownKeptAndUploadedWithTheAudit()
        {
            OpenFullInspection();

            Assert.Contains("[42] tappable image: picture / [43] tappable image: add_image", TakePicture("Camera"));
            var picture = Assert.Single(Content);
            // The Temp pictures folder under the home must end up empty, so the only copy of the
            // capture is the one in content.
            Assert.Empty(Directory.GetFiles(Path.Combine(Home, "sdcard", "Pictures", "Temp")));
            Phone.Do("tap 70");
            var audit = Store.Audits.Last();
            // The uploaded audit must key the picture by its file name. The pictures question in
            // section 1 of page 0 must refer to it as content/ plus that name.
            Assert.Equal(Path.GetFileName(picture), Assert.Single(audit.Content.Keys));
            Assert.Contains(audit.Form.Pages[0].Sections[1].Questions.Single(q => q.Type == QuestionType.pictures).Pictures, p => p.Source == "content/" + Path.GetFileName(picture));
        }

        [Fact]
        public void GalleryPictureIsACopyOfTheGallerysFirstPicture()
        {
            // Writes a 40x30 JPEG into the home's gallery folder for the Photos choice to find.
            // The test then expects a byte-for-byte copy in content, with the original still in
            // place.
            var gallery = Directory.CreateDirectory(Path.Combine(Home, "gallery")).FullName;
            using (var bitmap = new SKBitmap(40, 30))
            using (var file = File.Create(Path.Combine(gallery, "a.jpg")))
                bitmap.Encode(file, SKEncodedImageFormat.Jpeg, 80);
            OpenFullInspection();

            Assert.Contains("[42] tappable image: picture", TakePicture("Photos"));
            Assert.Equal(File.ReadAllBytes(Path.Combine(gallery, "a.jpg")), File.ReadAllBytes(Assert.Single(Content)));
            Assert.True(File.Exists(Path.Combine(gallery, "a.jpg")));
        }

        [Fact]
        public void DeleteFromThePreviewRemovesThePicture()
        {
            OpenFullInspection();
            TakePicture("Camera");

            // Once a picture exists, tapping it opens the preview instead of the action sheet. Tap
            // 1 there deletes the file, and the slot goes back to the add_image placeholder.
            var preview = Phone.Do("tap 42");
            Assert.Contains("== Preview ==", preview);
            Assert.Contains("picture: " + Assert.Single(Content), preview);
            Assert.Contains("[42] tappable image: add_image.png", Phone.Do("tap 1"));
            Assert.Empty(Content);
        }

        [Fact]
        public void SignatureWithStrokesIsSavedAndABlankOneIsNot()
        {
            OpenFullInspection();
            Assert.Contains("[1] signature pad: blank", Phone.Do("tap 48"));
            // Draws one stroke from (10,10) to (300,250) on the pad. The saved image must be
            // 600x600, and its pixel at (300,300) must have a red channel below 100.
            Phone.Do("draw 1 10,10 300,250");

            Assert.Contains("[48] tappable image: picture", Phone.Do("tap 2"));
            using (var signature = SKBitmap.Decode(Assert.Single(Content)))
            {
                Assert.Equal((600, 600), (signature.Width, signature.Height));
                Assert.True(signature.GetPixel(300, 300).Red < 100);
            }
            // Reopening the pad and saving without drawing keeps the earlier picture and writes no
            // new file, so Content still holds exactly one entry.
            Phone.Do("tap 48");
            Assert.Contains("[48] tappable image: picture", Phone.Do("tap 2"));
            Assert.Single(Content);
        }

        [Fact]
        public void DetailsPageNotesReachTheQuestion()
        {
            SignIn();
            Phone.Do("row 4");

            // Control 7 opens the Question Details page. After Save, the button shows details_on,
            // and the typed notes must reach question 1 of section 0 in the uploaded audit.
            var screen = Phone.Do("tap 7");
            Assert.Contains("== Question Details ==", screen);
            Phone.Do("type 6 slippery near the door");
            Assert.Contains("[7] tappable image: details_on", Phone.Do("toolbar Save"));
            Phone.Do("tap 21");
            Assert.Equal("slippery near the door", Store.Audits.Last().Form.Pages[0].Sections[0].Questions[1].Notes);
        }
    }
}
