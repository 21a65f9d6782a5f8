/*
 * Shows a portrait screen that lists the user's saved credit cards from a SelectCardsViewModel and
 * passes the tapped card back to that view model. CardsActivity picks a right-to-left or
 * left-to-right layout, loads the view model from the launching Intent and attaches a
 * CardsAdapter. The adapter reads the same view model's Cards list by position, both to fill each
 * row and to report the row count. Taps are resolved against that same list, so row positions and
 * list indexes must stay aligned.
 */
using System;

using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Webkit;
using Android.Widget;

using Com.Androidquery;

using BrideRia.Common.ViewModels.Wallet;
using BrideRia.Models.CreditCards;

using Jalnerio.aNative.Core.Global;
using Jalnerio.aNative.Core.UserInterface.Android.Ext;
using Jalnerio.aNative.Core.UserInterface.GuiServices;

using ValreZo.Main;

namespace ValreZo
{
    [Activity(ScreenOrientation = ScreenOrientation.Portrait)]
    public class CardsActivity : MainNavigationActivity
    {

        #region Control Declare
         
        ListView listView;
        
        #endregion
        private SelectCardsViewModel viewModel;
        private CardsAdapter cardsAdapter;

        /// <summary>
        /// The content view must be set before FindViewById can find the list, and the view model
        /// must be loaded before the title and the adapter use it.
        /// </summary>
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
          
            if (AppShell.RTLDirection)
            {
               SetContentView(Resource.Layout.CardsRtl);
            }
            else
            {
                SetContentView(Resource.Layout.Cards);
            }

			// The field is still null here, so LoadViewModel gets null plus the Intent, and its
			// result is cast to the concrete view model type.
			viewModel = (SelectCardsViewModel)Jalnerio.aNative.Core.UserInterface.Android.Ext.Global.AndroidGuiService.LoadViewModel(viewModel, Intent);
			this.SetNavigationBarTitle(viewModel.Title, false);
            listView = FindViewById<ListView>(Resource.Id.amountListView);

            listView.ItemClick += OnSelectCard;

            // Adapter creation and attachment run inside SafeExecute.Action, like the other view
            // model access in this file.
            SafeExecute.Action(() =>
            {
                
				cardsAdapter = new CardsAdapter(this, viewModel);
                listView.Adapter = cardsAdapter;

            });
           
        }
        /// <summary>
        /// The clicked row position indexes viewModel.Cards directly, so tapping the third row
        /// passes Cards[2] to OnSelectCardAction.
        /// </summary>
        async void OnSelectCard(object sender, AdapterView.ItemClickEventArgs itemClick)
        {


            SafeExecute.Action(() =>
                {

                viewModel.OnSelectCardAction(viewModel.Cards[itemClick.Position]);




            });

        }

    }
    public class CardsAdapter : BaseAdapter
    {

        public Context context;
        public SelectCardsViewModel viewModel;

        public CardsAdapter(Context context, SelectCardsViewModel viewModel)
        {
            this.viewModel = viewModel;
            this.context = context;
        }
        /// <summary>
        /// No Java object is exposed per row, because rows read their data straight from
        /// viewModel.Cards.
        /// </summary>
        public override Java.Lang.Object GetItem(int position)
        {
            return null;
        }

        public override long GetItemId(int position)
        {
            return position;
        }

        /// <summary>
        /// A fresh row is inflated on every call and the passed-in convertView is never reused,
        /// with the layout chosen by AppShell.RTLDirection as in the activity.
        /// </summary>
        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            ViewHolder holder = null;
            var inflater = (LayoutInflater)context.GetSystemService("layout_inflater");

            if (AppShell.RTLDirection)
            {
                convertView = inflater.Inflate(Resource.Layout.CreditCardListRow_RTL, parent, false);
            }
            else
            {
                convertView = inflater.Inflate(Resource.Layout.CreditCardListRow_LTR, parent, false);
            }


            holder = new ViewHolder();

            holder.rootView = convertView.FindViewById<RelativeLayout>(Resource.Id.listRowRootView);
            holder.cardNumber = convertView.FindViewById<TextView>((Resource.Id.creditCardNumber));
            holder.creditCardImage = convertView.FindViewById<ImageView>(Resource.Id.creditCardImage);
            holder.cardIssuerName = convertView.FindViewById<TextView>(Resource.Id.cardIssuerName);

            convertView.Tag = holder;

            SafeExecute.Action(() =>
                {

                holder.position = position;
                MobileUserCreditCard model = viewModel.Cards[holder.position];
                holder.cardNumber.Text = model.CardNumber;
                holder.cardIssuerName.Text = model.CreditCardDetails.CardDescription;


                var imgUrl = model.CreditCardDetails.Logo;
                AQuery aq = new AQuery(convertView);

                // ShouldDelay lets AQuery postpone image loading while the list is flinging.
                // Otherwise the logo URL loads with both cache flags on and 300 as the target
                // width.
                if (!aq.ShouldDelay(holder.position, convertView, parent, imgUrl))
                { 
                        aq.Id(Resource.Id.creditCardImage).Image(imgUrl, true ,true , 300,0);
                }


            });

            return convertView;

        }


        public override int Count
        {
            get
            {
                // Reports zero rows when either the view model or its Cards list is null.
                return SafeExecute.Execute(() => { return (viewModel == null || viewModel.Cards == null) ? 0 : viewModel.Cards.Count; });

            }
        }

        #region Private Objects
        /// <summary>
        /// Derives from Java.Lang.Object so it can be stored in View.Tag.
        /// </summary>
        class ViewHolder : Java.Lang.Object
        {
            public RelativeLayout rootView;
            public TextView cardNumber, cardIssuerName;

            public ImageView creditCardImage;

            public int position;
        }

        #endregion
    }
}
