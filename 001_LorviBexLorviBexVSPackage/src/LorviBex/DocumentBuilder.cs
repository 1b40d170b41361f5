/*
 * Builds WPF FlowDocuments for an item's description and for a conversation made of messages and
 * audit entries. Message bodies and notes go through regexes that turn web links, lone e-mail
 * addresses and existing item references into hyperlinks. Headers are grids with a contact
 * picture, name, local time and an optional TFS tag. Entries by the current contact are coloured
 * differently from everyone else's.
 */
using LorviBex.LorviBex_VSPackage;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Documents;
using System.Windows.Media;
using System.Windows;
using System.Windows.Controls;

namespace LorviBex
{
    static class DocumentBuilder
    {

        public static readonly Regex LinkParser = new Regex(@"\b(?:https?://|mit:|www\.)\S+\b", RegexOptions.Compiled | RegexOptions.IgnoreCase);
        /// <summary>
        /// Matches digit groups joined by a dash, such as "12-345"; processText links one only if
        /// the item exists.
        /// </summary>
        public static readonly Regex MITItemParser = new Regex(@"\b(\d+-\d+)\b", RegexOptions.Compiled | RegexOptions.IgnoreCase);
        /// <summary>
        /// Anchored with ^ and $, so it matches only when the whole segment it is given is one
        /// whitespace-free address.
        /// </summary>
        public static readonly Regex EmailParser = new Regex(@"^\S+@\S+\.\S+$", RegexOptions.Compiled | RegexOptions.IgnoreCase);
        /// <summary>
        /// Red marks other people's entries and blue marks the current contact's; both brushes are
        /// frozen below and shared by every document.
        /// </summary>
        static readonly Brush headerBrush = Brushes.DarkRed;
        static readonly Brush headerBrushOwner = Brushes.DarkBlue;

        static DocumentBuilder()
        {
            // Freezing makes the shared brushes read-only, so they can be used from any thread.
            if (headerBrush.CanFreeze)
                headerBrush.Freeze();
            if (headerBrushOwner.CanFreeze)
                headerBrushOwner.Freeze();
        }

        /// <summary>
        /// Every message and audit entry adds a header block and a body block, each keyed by its
        /// local time. The list is then sorted into the document. auditTrail may be null, but
        /// messages may not.
        /// </summary>
        public static FlowDocument BuildConversation(List<MessageInfo> messages, List<AuditTrailInfo> auditTrail)
        {
            FlowDocument flowDocument = new FlowDocument();

            List<Tuple<DateTime, Block>> blocks = new List<Tuple<DateTime, Block>>();

            foreach (var message in messages)
            {
                var messageHeaderParagraph = createMessageHeader(message);
                blocks.Add(new Tuple<DateTime, Block>(message.Message.InsertedDateTime.ToLocalTime(), messageHeaderParagraph));
                // The source object is stored on both blocks, so any code holding a block can get
                // back to its message.
                messageHeaderParagraph.Tag = message;

                // Only the top and bottom margins are zeroed, so header and body sit tightly
                // together while keeping their side margins.
                messageHeaderParagraph.Margin = new Thickness(
                    messageHeaderParagraph.Margin.Left,
                    0,
                    messageHeaderParagraph.Margin.Right,
                    0);
                var messageBodyParagraph = getBody(message.Message.MessageText);
                messageBodyParagraph.Margin = new Thickness(
                    messageBodyParagraph.Margin.Left,
                    0,
                    messageBodyParagraph.Margin.Right,
                    0);
                messageBodyParagraph.Tag = message;
                blocks.Add(new Tuple<DateTime, Block>(message.Message.InsertedDateTime.ToLocalTime(), messageBodyParagraph));
            }

            if (auditTrail != null)
            {
                foreach (var auditTrailItem in auditTrail)
                {
                    var messageHeaderParagraph = createMessageHeader(auditTrailItem);
                    blocks.Add(new Tuple<DateTime, Block>(auditTrailItem.AuditTrail.ChangedDateTime.ToLocalTime(), messageHeaderParagraph));
                    messageHeaderParagraph.Tag = auditTrailItem;

                    messageHeaderParagraph.Margin = new Thickness(
                        messageHeaderParagraph.Margin.Left,
                        0,
                        messageHeaderParagraph.Margin.Right,
                        0);

                    // Audit entries have no rich text; the description is shown as a single gray
                    // run without link detection.
                    var messageBodyParagraph = new Paragraph();
                    var details = new Run(auditTrailItem.AuditTrail.Description);
                    details.Foreground = Brushes.Gray;
                    messageBodyParagraph.Inlines.Add(details);
                    messageBodyParagraph.Margin = new Thickness(
                        messageBodyParagraph.Margin.Left,
                        0,
                        messageBodyParagraph.Margin.Right,
                        0);
                    messageBodyParagraph.Tag = auditTrailItem;
                    blocks.Add(new Tuple<DateTime, Block>(auditTrailItem.AuditTrail.ChangedDateTime.ToLocalTime(), messageBodyParagraph));
                }
            }


            // OrderBy is stable and header and body share one key, so each header stays directly
            // above its body. When times tie, messages come before audit entries because they were
            // added first.
            foreach (var block in blocks.OrderBy(e => e.Item1))
            {
                flowDocument.Blocks.Add(block.Item2);
            }

            return flowDocument;
        }

        static Image getContactImage(int contactID)
        {
            // Stretch None with a fixed 48×48 box shows the 48-pixel picture at its natural size.
            return new Image()
            {
                Source = ContactImage.GetImage48(contactID),
                Stretch = System.Windows.Media.Stretch.None,
                Width = 48,
                Height = 48,
                Margin = new Thickness(0.0, 2.0, 5.0, 3.0),
                VerticalAlignment = System.Windows.VerticalAlignment.Center,
                Style = null
            };
        }

        private static Paragraph createMessageHeader(AuditTrailInfo auditTrailInfo)
        {
            return createMessageHeader(auditTrailInfo.AuditTrail.ChangedByContactID, auditTrailInfo.ChangedByContactName, false, auditTrailInfo.AuditTrail.ChangedDateTime);
        }

        private static Paragraph createMessageHeader(MessageInfo message)
        {
            return createMessageHeader(message.Message.InsertedByContactID, message.InsertedByContactName, message.Message.TfsID.HasValue, message.Message.InsertedDateTime);
        }

        /// <summary>
        /// Builds a grid of two auto rows by two auto columns, plus a third column when fromTfs is
        /// set. The picture fills column 0 across both rows. The name is in row 0 and the date in
        /// row 1 of column 1, the date spanning into the tag column. Audit entries always pass
        /// false for fromTfs.
        /// </summary>
        private static Paragraph createMessageHeader(int contactID, string contactName, bool fromTfs, DateTime messageDateTimeUTC)
        {
            var headerBrush = DocumentBuilder.headerBrush;
            if (contactID == AppModel.Instance.CurrentContact.ContactID)
                headerBrush = DocumentBuilder.headerBrushOwner;

            var textBlockName = new System.Windows.Controls.TextBlock();
            textBlockName.Text = string.Format("{0}", contactName);
            textBlockName.Margin = new Thickness(0, 2, 0, 0);
            textBlockName.Foreground = headerBrush;
            textBlockName.FontWeight = FontWeights.Bold;

            var textBlockDate = new System.Windows.Controls.TextBlock();
            // "g" gives the short date and short time in the current culture, after converting the
            // stored UTC value to local time.
            textBlockDate.Text = string.Format("{0:g}", messageDateTimeUTC.ToLocalTime());
            textBlockDate.Foreground = Brushes.Gray;
            textBlockDate.VerticalAlignment = VerticalAlignment.Top;
            textBlockDate.HorizontalAlignment = HorizontalAlignment.Left;

            var iconImage = getContactImage(contactID);

            var panel = new Grid();
            panel.RowDefinitions.Add(new RowDefinition() { Height = new GridLength(0, GridUnitType.Auto) });
            panel.RowDefinitions.Add(new RowDefinition() { Height = new GridLength(0, GridUnitType.Auto) });
            panel.ColumnDefinitions.Add(new ColumnDefinition() { Width = new GridLength(0, GridUnitType.Auto) });
            panel.ColumnDefinitions.Add(new ColumnDefinition() { Width = new GridLength(0, GridUnitType.Auto) });
            if (fromTfs)
                panel.ColumnDefinitions.Add(new ColumnDefinition() { Width = new GridLength(0, GridUnitType.Auto) });


            panel.Children.Add(iconImage);
            Grid.SetRowSpan(iconImage, 2);
            panel.Children.Add(textBlockName);
            Grid.SetColumn(textBlockName, 1);
            panel.Children.Add(textBlockDate);
            Grid.SetColumn(textBlockDate, 1);
            Grid.SetColumnSpan(textBlockDate, 2);
            Grid.SetRow(textBlockDate, 1);

            if (fromTfs)
            {
                var tagElement = createTag("TFS");
                panel.Children.Add(tagElement);
                Grid.SetColumn(tagElement, 2);
                Grid.SetRowSpan(tagElement, 2);
            }


            // The grid is placed straight into the paragraph's inlines, which WPF wraps as an
            // inline UI container.
            return new Paragraph() { Inlines = { panel } };
        }


        /// <summary>
        /// Returns a small rounded blue badge with white text, used here for the TFS marker.
        /// </summary>
        static UIElement createTag(string text)
        {
            var border = new Border();
            border.Margin = new System.Windows.Thickness(5, 6, 3, 3);
            border.Padding = new Thickness(2, 2, 2, 2);
            border.CornerRadius = new System.Windows.CornerRadius(2);
            border.Background = System.Windows.Media.Brushes.CornflowerBlue;
            border.VerticalAlignment = System.Windows.VerticalAlignment.Top;
            border.HorizontalAlignment = System.Windows.HorizontalAlignment.Left;

            var tagTextBlock = new TextBlock();
            tagTextBlock.VerticalAlignment = System.Windows.VerticalAlignment.Center;
            tagTextBlock.HorizontalAlignment = System.Windows.HorizontalAlignment.Center;
            tagTextBlock.Margin = new Thickness(0, 0, 0, 0);
            tagTextBlock.Padding = new Thickness(0, 0, 0, 0);
            tagTextBlock.Text = text;
            // The font is made one unit smaller than the TextBlock's size at the time it is
            // created.
            tagTextBlock.FontSize = tagTextBlock.FontSize - 1;
            tagTextBlock.Foreground = System.Windows.Media.Brushes.White;
            border.Child = tagTextBlock;
            return border;
        }

        /// <summary>
        /// A null item gives an empty document. Otherwise the document has a bold title, a line
        /// break, then a gray "user, short date" line, followed by the note body only when the note
        /// is non-empty.
        /// </summary>
        public static FlowDocument BuildDescription(ItemInfo item)
        {
            FlowDocument flowDocument = new FlowDocument();

            if (item != null)
            {
                var brush = headerBrush;
                if (item.ItemDTO.Item.InsertedByContactID == AppModel.Instance.CurrentContact.ContactID)
                    brush = headerBrushOwner;

                Paragraph titleParagraph = new Paragraph();
                titleParagraph.Margin = new Thickness(
                    titleParagraph.Margin.Left,
                    0,
                    titleParagraph.Margin.Right,
                    0);
                var title = new Run(item.ItemDTO.Item.Name);
                title.Foreground = brush;
                title.FontWeight = FontWeights.Bold;
                titleParagraph.Inlines.Add(title);

                titleParagraph.Inlines.Add(new LineBreak());

                var subTitle = new TextBlock();
                subTitle.Text = string.Format("{0}, {1:d}", item.ItemDTO.InsertedByUserName, item.ItemDTO.Item.InsertDateTime.ToLocalTime());
                subTitle.Foreground = brush;
                subTitle.Foreground = Brushes.Gray;


                subTitle.Margin = new Thickness(0.0, 3.0, 0.0, 0.0);
                titleParagraph.Inlines.Add(subTitle);

                flowDocument.Blocks.Add(titleParagraph);

                var bodyText = item.ItemDTO.Item.Note;
                if (!string.IsNullOrEmpty(bodyText))
                {
                    var paragraph = getBody(bodyText);

                    flowDocument.Blocks.Add(paragraph);
                }
            }

            return flowDocument;
        }


        /// <summary>
        /// The text is parsed in three nested layers. Links are found first, then e-mail addresses
        /// in the gaps between links, then item references in what is left. Only the innermost text
        /// becomes plain runs.
        /// </summary>
        private static Paragraph getBody(string text)
        {
            var bodyParagraph = new Paragraph();

            var elements = processText(text, LinkParser, nonLinkText =>
                 processText(nonLinkText, EmailParser, nonEmailText =>
                    processText(nonEmailText, MITItemParser, plainText => new Run[] { new Run(plainText) })));

            bodyParagraph.Inlines.AddRange(elements);

            return bodyParagraph;
        }

        /// <summary>
        /// Splits text around each regex match. Gaps go to processTextFunc, which is the next layer
        /// down. Matches become hyperlinks, except item references that cannot be confirmed, which
        /// go through processTextFunc instead. With no matches, the whole text goes to
        /// processTextFunc. Example with "see 3-42 now" and a confirmed item: "see " is handled by
        /// the next layer, then a link for "3-42", then " now".
        /// </summary>
        private static IEnumerable<Inline> processText(string text, Regex regex, Func<string, IEnumerable<Inline>> processTextFunc)
        {
            List<Inline> inlines = new List<Inline>();

            var matches = regex.Matches(text);

            if (matches.Count == 0)
            {
                inlines.AddRange(processTextFunc(text));
            }
            else
            {
                int index = 0;
                foreach (Match m in matches)
                {
                    if (m.Index > index)
                    {
                        inlines.AddRange(processTextFunc(text.Substring(index, m.Index - index)));
                    }

                    var renderAsText = false;
                    // The reference check is picked by comparing the regex instance itself, so
                    // only the shared MITItemParser object triggers it.
                    if (regex == MITItemParser)
                    {
                        var exists = false;
                        int? systemID;
                        int? itemID;
                        Items.GetIDParts(m.Value, out systemID, out itemID);
                        if (systemID.HasValue && itemID.HasValue)
                        {
                            try

                            {
                                bool itemExists;
                                // The two parts are combined arithmetically, e.g. 3 and 42 give
                                // 30000042. Any exception, or a false result from the call, leaves
                                // exists false.
                                if (AppModel.Instance.ItemExists(out itemExists, systemID.Value * 10000000 + itemID.Value))
                                {
                                    exists = itemExists;
                                }
                            }
                            catch
                            {
                            }
                        }

                        // An unconfirmed reference goes back through the inner layer, which for
                        // item references produces a plain run.
                        if (!exists)
                            renderAsText = true;
                    }
                    if (renderAsText)
                    {
                        inlines.AddRange(processTextFunc(m.Value));
                    }
                    else
                    {
                        var hyperlink = new Hyperlink(new Run(m.Value));
                        hyperlink.NavigateUri = new Uri(m.Value, UriKind.RelativeOrAbsolute);
                        inlines.Add(hyperlink);
                    }

                    // index always points just past the last handled match, so the next gap starts
                    // there.
                    index = m.Index + m.Length;
                }

                // Any text after the final match still goes through the inner layer.
                if (index < text.Length)
                {
                    inlines.AddRange(processTextFunc(text.Substring(index)));
                }
            }

            return inlines;
        }


    }
}
