/*
 * Builds the data template for the home page's cards, creating a fresh view tree for each item.
 * The tree is a stack holding a fixed-height grid with two equal columns, and the left column
 * holds a five-row grid of white labels. Those labels bind by name to Count, Count_title, TMoney
 * and TMoney_title on each item's binding context, so the item objects must expose those
 * properties.
 */
using selvoro;

using Xamarin.Forms;
namespace lanreren.Views
{
    public partial class home_page : mx_ContentPage
    {
        private DataTemplate CreateItemTemplate()
        {
            // The factory lambda runs once for each item the list shows, so every card gets its
            // own controls; a view can have only one parent, so the controls can't be shared
            // between items.
            return new DataTemplate(() =>
            {
                StackLayout stack = new StackLayout();
                // The two ".5*" star columns split the width in half, and nothing is placed in
                // column 1, so the card content fills only the left half.
                Grid grid = new Grid()
                {
                    BackgroundColor = Color.Transparent, Margin = new Thickness(0), HeightRequest = 150,
                    ColumnDefinitions =
                                        {
                                            new ColumnDefinition{Width= (GridLength)new GridLengthTypeConverter().ConvertFromInvariantString(".5*") },
                                            new ColumnDefinition{Width= (GridLength)new GridLengthTypeConverter().ConvertFromInvariantString(".5*") },

                                        }
                };
                // With the outer height of 150 less the 5-unit top and bottom margins, 140
                // remains. The fixed 10-unit spacer row leaves 130 for the four star rows, which
                // is 32.5 each, and RowSpacing 0 adds no gaps between them.
                Grid glss = new Grid()
                {
                     Margin = new Thickness(25, 5, 0, 5), Padding = new Thickness(0),
                    RowSpacing = 0,
                    RowDefinitions =
                                        {
                                             new RowDefinition(),
                                            new RowDefinition (),
                                            new RowDefinition { Height = (GridLength)new GridLengthTypeConverter().ConvertFromInvariantString("10") },
                                             new RowDefinition(),
                                            new RowDefinition ()


                                        }
                };
                Grid.SetColumn(glss, 0);

                Label count = new Label { TextColor = Color.White,
                                           VerticalOptions=LayoutOptions.Center,
                                           VerticalTextAlignment=TextAlignment.Center,FontSize=20,
                                           Margin=new Thickness(0),Padding=new Thickness(0)};
                count.SetBinding(Label.TextProperty, "Count");
                glss.Children.Add(count, 0, 0);

                Label countTitle = new Label { TextColor = Color.White,
                                           VerticalOptions=LayoutOptions.Center,
                                           VerticalTextAlignment=TextAlignment.Center,FontSize=15,
                                           Margin=new Thickness(0),Padding=new Thickness(0)};
                countTitle.SetBinding(Label.TextProperty, "Count_title");
                glss.Children.Add(countTitle, 0, 1);

                // The empty Grid sits in the fixed spacer row and separates the count pair from
                // the money pair.
                glss.Children.Add(new Grid(), 0, 2);

                Label money = new Label { Margin=new Thickness(0,0,0,0),
                                           Padding=new Thickness(0),TextColor = Color.White, FontSize = 18
                                             };
                money.SetBinding(Label.TextProperty, "TMoney");
                glss.Children.Add(money, 0, 3);

                Label moneyTitle = new Label { Margin=new Thickness(0),
                                          TextColor = Color.White, FontSize = 15,
                                           Padding=new Thickness(0)
                                             };
                moneyTitle.SetBinding(Label.TextProperty, "TMoney_title");
                glss.Children.Add(moneyTitle, 0, 4);

                // No cell is given here, so glss lands in row 0 and keeps the column set by
                // Grid.SetColumn above.
                grid.Children.Add(glss);
                stack.Children.Add(grid);
                return stack;
            });
        }
    }
}
