/*
 * Builds in code the list-row template for one point-of-sale line. The result is a ViewCell whose
 * grid holds a transparent select button covering the whole row, a BillRowStyle showing the item's
 * fields, and a minus / quantity / plus editor in the bottom-right cell. Item values bind to the
 * row's own binding context. The three commands and the picture toggle bind to the BindingContext
 * of the element named "lvbodys", which FindReference locates through the name scopes of
 * parentValues. FindStaticResource resolves converters from the parents' resources first, then the
 * application's. parentValues must be set before LoadDataTemplate runs, because both lookups
 * enumerate it without a null check.
 */
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using selvoro;
using selvoro.Controls;
using lanreren.fonts;

namespace lanreren.Views {
    public partial class pos_page : global::selvoro.mx_ContentPage {
        private sealed partial class wb {
            public pos_page root;
            /// <summary>
            /// Ancestor objects searched in array order, where the first name scope or resource
            /// dictionary holding a match wins.
            /// </summary>
            public object[] parentValues;

            /// <summary>
            /// Each call creates a new cell with its own NameScope, so the names btnJian and btnAdd
            /// registered below stay local to that cell and do not collide between rows.
            /// </summary>
            internal object LoadDataTemplate() {
                var cell = new ViewCell();
                var nameScope = new NameScope();
                NameScope.SetNameScope(cell, nameScope);

                var rootGrid = new Grid {
                    Margin = new Thickness(0),
                    Padding = new Thickness(0),
                    RowSpacing = 0,
                    ColumnSpacing = 0
                };
                rootGrid.SetBinding(VisualElement.BackgroundColorProperty, new Binding("BackgroundColor"));
                // The star row takes the item details and the fixed 30-unit row below it holds the
                // quantity editor.
                rootGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });
                rootGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(30) });
                rootGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
                // Column 1 is Auto, so it sizes to the editor's 24 + 65 + 24 = 113 units plus its
                // 20-unit right margin, and column 0 takes the remaining width.
                rootGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });

                // Row background button that selects the line
                var selectButton = new mx_Button_addcmd();
                // The button spans both rows and both columns and is added first, so it is drawn
                // beneath the details and quantity controls added after it.
                Grid.SetRow(selectButton, 0);
                Grid.SetRowSpan(selectButton, 2);
                Grid.SetColumn(selectButton, 0);
                Grid.SetColumnSpan(selectButton, 2);
                selectButton.SetValue(VisualElement.BackgroundColorProperty, Color.Transparent);
                selectButton.SetValue(VisualElement.OpacityProperty, 0.4);
                // The command comes from the lvbodys element's BindingContext rather than the row
                // item, and the row item itself (".") is passed as the parameter.
                selectButton.SetBinding(Button.CommandProperty, new Binding("BindingContext.SelectItemCommand", source: FindReference("lvbodys")));
                selectButton.SetBinding(Button.CommandParameterProperty, new Binding("."));
                rootGrid.Children.Add(selectButton);

                // Item details
                var billRow = new BillRowStyle();
                Grid.SetRow(billRow, 0);
                Grid.SetColumn(billRow, 0);
                Grid.SetColumnSpan(billRow, 2);
                billRow.SetValue(BillRowStyle.RowNumProperty, 4);
                // Whether pictures show is a setting of the lvbodys element's BindingContext, so
                // every row follows the same value.
                billRow.SetBinding(BillRowStyle.IsShowPicProperty, new Binding("BindingContext.IsShowPic", source: FindReference("lvbodys")));
                // If no resource named InvPicConverter is found, FindStaticResource returns null,
                // the cast yields null, and Picture is bound without a converter.
                billRow.SetBinding(BillRowStyle.InvImgProperty, new Binding("Picture", converter: (IValueConverter)FindStaticResource("InvPicConverter")));
                billRow.SetBinding(BillRowStyle.TitleProperty, new Binding("InvName"));
                billRow.SetBinding(BillRowStyle.Title_appendProperty, new Binding("InvCode"));
                billRow.SetValue(BillRowStyle.Txt1Property, "规格型号:");
                billRow.SetBinding(BillRowStyle.Txt1_appendProperty, new Binding("Std"));
                billRow.SetValue(BillRowStyle.Txt2Property, "单位:");
                billRow.SetBinding(BillRowStyle.Txt2_appendProperty, new Binding("F_Unit"));
                billRow.SetValue(BillRowStyle.Txt3Property, "单价:");
                // F2 always shows two decimals, so a price of 12.5 displays as 12.50.
                billRow.SetBinding(BillRowStyle.Txt3_appendProperty, new Binding("F_Price", stringFormat: "{0:F2}"));
                // The right-hand appends are prefixed with a bar, so a PCCode of "A1" displays as
                // "|A1".
                billRow.SetBinding(BillRowStyle.Txt1_right_appendProperty, new Binding("InvPGName", stringFormat: "|{0}"));
                billRow.SetBinding(BillRowStyle.Txt2_right_appendProperty, new Binding("PCCode", stringFormat: "|{0}"));
                billRow.SetBinding(BillRowStyle.Txt3_right_appendProperty, new Binding("SNCode", stringFormat: "|{0}"));
                billRow.SetBinding(BillRowStyle.Total_NumProperty, new Binding("TotalMoney", stringFormat: "{0:F2}"));
                rootGrid.Children.Add(billRow);

                // Quantity editor
                var quantityGrid = new Grid {
                    ColumnSpacing = 0,
                    VerticalOptions = LayoutOptions.Center,
                    Margin = new Thickness(0, 0, 20, 6)
                };
                Grid.SetRow(quantityGrid, 1);
                Grid.SetColumn(quantityGrid, 1);
                // Three columns: 24 units for the minus button, 65 for the quantity label and 24
                // for the plus button.
                quantityGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(24) });
                quantityGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(65) });
                quantityGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(24) });

                var btnJian = new Button {
                    Margin = new Thickness(0),
                    Padding = new Thickness(0),
                    FontSize = 17,
                    Text = IconFonts.remove,
                    FontFamily = Fonts.IconFont,
                    CornerRadius = 12,
                    HeightRequest = 30
                };
                Grid.SetColumn(btnJian, 0);
                ((INameScope)nameScope).RegisterName("btnJian", btnJian);
                if (btnJian.StyleId == null)
                    btnJian.StyleId = "btnJian";
                btnJian.SetBinding(Button.TextColorProperty, new Binding("ColorStyle2"));
                btnJian.SetBinding(VisualElement.BackgroundColorProperty, new Binding("ColorStyle1"));
                btnJian.SetBinding(Button.CommandProperty, new Binding("BindingContext.SubQuanCommand", source: FindReference("lvbodys")));
                btnJian.SetBinding(Button.CommandParameterProperty, new Binding("."));
                quantityGrid.Children.Add(btnJian);

                var quantityLabel = new Label {
                    FontSize = 15,
                    Margin = new Thickness(5, 0, 5, 0),
                    HorizontalTextAlignment = TextAlignment.Center,
                    VerticalTextAlignment = TextAlignment.Center
                };
                Grid.SetColumn(quantityLabel, 1);
                // The binding is OneWay, so the label only displays the quantity, and changes go
                // through SubQuanCommand and AddQuanCommand with the row item as parameter.
                quantityLabel.SetBinding(Label.TextProperty, new Binding("F_Quantity", BindingMode.OneWay, stringFormat: "{0:F2}"));
                quantityGrid.Children.Add(quantityLabel);

                var btnAdd = new Button {
                    Margin = new Thickness(0),
                    Padding = new Thickness(0),
                    FontSize = 17,
                    Text = IconFonts.add,
                    CornerRadius = 12,
                    FontFamily = Fonts.IconFont,
                    HeightRequest = 30
                };
                Grid.SetColumn(btnAdd, 2);
                ((INameScope)nameScope).RegisterName("btnAdd", btnAdd);
                if (btnAdd.StyleId == null)
                    btnAdd.StyleId = "btnAdd";
                btnAdd.SetBinding(Button.TextColorProperty, new Binding("ColorStyle2"));
                btnAdd.SetBinding(VisualElement.BackgroundColorProperty, new Binding("ColorStyle1"));
                // This mirrors btnJian, differing only in the icon, the column and the command it
                // binds.
                btnAdd.SetBinding(Button.CommandProperty, new Binding("BindingContext.AddQuanCommand", source: FindReference("lvbodys")));
                btnAdd.SetBinding(Button.CommandParameterProperty, new Binding("."));
                quantityGrid.Children.Add(btnAdd);

                rootGrid.Children.Add(quantityGrid);

                // The finished grid becomes the cell's view only after all of its children have
                // been added.
                cell.View = rootGrid;
                return cell;
            }

            /// <summary>
            /// Walks parentValues in order and skips entries that are not BindableObjects or have
            /// no name scope. It returns the first object registered under the name, or null when
            /// no scope has it.
            /// </summary>
            private object FindReference(string name) {
                foreach (object value in parentValues) {
                    if (value is BindableObject bindable) {
                        INameScope scope = NameScope.GetNameScope(bindable);
                        object found = scope?.FindByName(name);
                        if (found != null)
                            return found;
                    }
                }
                return null;
            }

            /// <summary>
            /// Only VisualElement parents' Resources are checked, in parentValues order.
            /// Application.Current's resources serve as the fallback, and null is returned when
            /// neither holds the key.
            /// </summary>
            private object FindStaticResource(string key) {
                foreach (object value in parentValues) {
                    if (value is VisualElement element && element.Resources != null && element.Resources.TryGetValue(key, out object resource))
                        return resource;
                }
                if (Application.Current?.Resources != null && Application.Current.Resources.TryGetValue(key, out object appResource))
                    return appResource;
                return null;
            }
        }
    }
}
