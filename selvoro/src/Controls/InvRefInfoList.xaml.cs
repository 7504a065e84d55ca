/*
 * A Xamarin.Forms content view that shows one inventory record as a list, an optional image, title
 * text and detail text runs. Each bindable property has a static change callback that finds a
 * named element from the compiled XAML and pushes the new value onto it, so the view keeps no
 * state beyond the bindable values. The callbacks cast the FindByName results and use them without
 * null checks, so they work only once InitializeComponent has created those elements. Null text
 * becomes an empty string, a blank image path falls back to a placeholder file, and the price is
 * shown with group separators and two decimals.
 */
using System;
using System.Collections.Generic;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace selvoro.Controls
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class InvRefInfoList : ContentView
	{
		public InvRefInfoList ()
		{
			// Builds the named XAML elements that every change callback below looks up; a callback
			// fired before this call would fail on a missing element.
			InitializeComponent ();
		}
		public static readonly BindableProperty ItemSourceProperty =
			BindableProperty.Create("ItemSource", typeof(System.Collections.IEnumerable), typeof(InvRefInfoList), null, 
				BindingMode.TwoWay, null, 
				ItemSource_Changed,null,null,null);
		public System.Collections.IEnumerable ItemSource
		{
			get { return (System.Collections.IEnumerable)GetValue(ItemSourceProperty); }
			set { SetValue(ItemSourceProperty, value); }
		}
		/// <summary>
		/// Forwards the enumerable unchanged to the list_info ListView, so a null value empties the
		/// list and the ListView works on the caller's own collection.
		/// </summary>
		static void ItemSource_Changed(BindableObject bindable, object oldValue, object newValue)
		{
			var itemssource = (InvRefInfoList)bindable;
			var list_itemsource = (ListView)itemssource.FindByName("list_info");
			list_itemsource.ItemsSource = (System.Collections.IEnumerable)newValue;
		}

		public static readonly BindableProperty InvImgProperty =
			BindableProperty.Create("InvImg", typeof(string), typeof(InvRefInfoList), null,
				BindingMode.Default, null,
				InvImg_Changed, null,null,null);
		public string InvImg
		{
			get { return (string)GetValue(InvImgProperty); }
			set { SetValue(InvImgProperty, value); }
		}

		/// <summary>
		/// Assigning a string to Image.Source goes through the string-to-ImageSource conversion, so
		/// the prefixed path is treated as a URI when it forms one, and the placeholder as a local
		/// file.
		/// </summary>
		static void InvImg_Changed(BindableObject bindable, object oldValue, object newValue)
		{
			var invimg = (Xamarin.Forms.Image)((InvRefInfoList)bindable).FindByName("invimg");
			string invimg_path = null;
			// Null becomes "" so one whitespace check covers both and shows the placeholder. Any
			// other value is appended unchanged, e.g. "a/b.jpg" becomes brinobex_url + "a/b.jpg".
			string newvalue = newValue == null ? "" : newValue.ToString();
			if (string.IsNullOrWhiteSpace(newvalue))
			{
				invimg_path = "nophoto.jpg";
			}
			else
			{
				invimg_path = renvilix.Global.brinobex_url + newvalue;
			}
			invimg.Source = invimg_path;
		}
		public static readonly BindableProperty IsShowPicProperty =
			BindableProperty.Create("IsShowPic", typeof(string), typeof(InvRefInfoList), null,
				BindingMode.Default, null,
				IsShowPic_Changed, null, null, null);
		/// <summary>
		/// Typed as string rather than bool, so a binding or XAML attribute supplies text that the
		/// callback parses.
		/// </summary>
		public string IsShowPic
		{
			get { return (string)GetValue(IsShowPicProperty); }
			set { SetValue(IsShowPicProperty, value); }
		}
		static void IsShowPic_Changed(BindableObject bindable, object oldValue, object newValue)
		{
			var invrefinfolist = (InvRefInfoList)bindable;
			// Only "True" or "False" in any case are accepted; null hides the image and
			// other text throws FormatException.
			bool isvisible = newValue != null && Convert.ToBoolean(newValue.ToString());

			var coldef1 = (ColumnDefinition)invrefinfolist.FindByName("coldef1");
			var invimg = (Image)invrefinfolist.FindByName("invimg");
			var gridimg = (Grid)invrefinfolist.FindByName("grid_img");
			// Only the grid_img container's visibility is toggled, and the image inside it is
			// hidden along with it.
			if (isvisible)
			{
				gridimg.IsVisible = true;
			}
			else
			{
				gridimg.IsVisible = false;
			}
		}

		

		public static readonly BindableProperty InvIDProperty =
			BindableProperty.Create("InvID", typeof(Guid), typeof(InvRefInfoList), null, 
				BindingMode.TwoWay, null, 
				InvID_Changed);
		public Guid InvID
		{
			get { return (Guid)GetValue(InvIDProperty); }
			set { SetValue(InvIDProperty, value); }
		}
		/// <summary>
		/// Stores the id as the delete button's CommandParameter, so that button's command receives
		/// the record's Guid when tapped.
		/// </summary>
		static void InvID_Changed(BindableObject bindable, object oldValue, object newValue)
		{
			var invrefinfolist = (InvRefInfoList)bindable;
			var del_inv_btn = (Button)invrefinfolist.FindByName("btn_del_inv");
			// Round-trips the Guid through its string form; a null newValue would throw here
			// rather than clear the parameter.
			del_inv_btn.CommandParameter = Guid.Parse(newValue.ToString());
		}
		public static readonly BindableProperty InvNameProperty =
			BindableProperty.Create("InvName", typeof(string), typeof(InvRefInfoList), null,
				BindingMode.TwoWay, null,
				InvName_Changed);
		public string InvName
		{
			get { return (string)GetValue(InvNameProperty); }
			set { SetValue(InvNameProperty, value); }
		}
		static void InvName_Changed(BindableObject bindable, object oldValue, object newValue)
		{
			// InvName and InvCode fill two separate labels, title and title_append, each set to an
			// empty string on null.
			var title = (Label)((InvRefInfoList)bindable).FindByName("title");
			title.Text = newValue == null ? "" : newValue.ToString();
		}

		public static readonly BindableProperty InvCodeProperty =
			BindableProperty.Create("InvCode", typeof(string), typeof(InvRefInfoList), null, 
				BindingMode.TwoWay, null, 
				InvCode_Changed);
		public string InvCode
		{
			get { return (string)GetValue(InvCodeProperty); }
			set { SetValue(InvCodeProperty, value); }
		}
		static void InvCode_Changed(BindableObject bindable, object oldValue, object newValue)
		{
			var title_append = (Label)((InvRefInfoList)bindable).FindByName("title_append");
			title_append.Text = newValue == null ? "" : newValue.ToString();
		}

		public static readonly BindableProperty StdProperty =
			BindableProperty.Create("Std", typeof(string), typeof(InvRefInfoList), null, 
				BindingMode.TwoWay, null, 
				Std_Changed);
		public string Std
		{
			get { return (string)GetValue(StdProperty); }
			set { SetValue(StdProperty, value); }
		}
		static void Std_Changed(BindableObject bindable, object oldValue, object newValue)
		{
			// Std, SecUnit and CKPosPrice each write into their own Span, txt1_append through
			// txt3_append, and replace only that span's text.
			var txt1_append = (Span)((InvRefInfoList)bindable).FindByName("txt1_append");
			txt1_append.Text = newValue == null ? "" : newValue.ToString();
		}
		public static readonly BindableProperty SecUnitProperty =
			BindableProperty.Create("SecUnit", typeof(string), typeof(InvRefInfoList), null, 
				BindingMode.TwoWay, null, 
				SecUnit_Changed);
		public string SecUnit
		{
			get { return (string)GetValue(SecUnitProperty); }
			set { SetValue(SecUnitProperty, value); }
		}
		static void SecUnit_Changed(BindableObject bindable, object oldValue, object newValue)
		{
			var txt2_append = (Span)((InvRefInfoList)bindable).FindByName("txt2_append");
			txt2_append.Text = newValue == null ? "" : newValue.ToString();
		}

		public static readonly BindableProperty CKPosPriceProperty =
			BindableProperty.Create("CKPosPrice", typeof(string), typeof(InvRefInfoList), null, 
				BindingMode.TwoWay, null, 
				CKPosPrice_Changed);
		public string CKPosPrice
		{
			get { return (string)GetValue(CKPosPriceProperty); }
			set { SetValue(CKPosPriceProperty, value); }
		}

		static void CKPosPrice_Changed(BindableObject bindable, object oldValue, object newValue)
		{
			var txt3_append = (Span)((InvRefInfoList)bindable).FindByName("txt3_append");
			// The text is parsed with the current culture, so non-numeric text throws
			// FormatException. Under a culture with comma grouping and a dot decimal, "1234.5"
			// becomes "1,234.50" and "0" becomes "0.00".
			txt3_append.Text = newValue == null ? "" : Convert.ToDecimal(newValue.ToString()).ToString("#,##0.00");
		}

	}
}
