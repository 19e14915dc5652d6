/*
 * Lists every tag in the data provider's scan-control entity list and opens LocateTagActivity for
 * a tapped tag when a reader is connected. OnCreate chooses a small- or normal-screen layout and
 * header, builds the adapter and, for the CYNENIA reader type, resets the shared commander's
 * responders. OnCreate and OnResume both register this screen as EmTrackApplication.ActiveScreen.
 */
using System;

using Android.Content;
using Android.Content.PM;
using Android.Widget;
using Android.OS;
using Android.Views;
using Android.App;

using com.solradex.emtrack.android.Util;
using Android.Media;
using EmTrack;

using JalteLio.Data;

using System.Collections;
using com.solradex.emtrack.android.locate.adapter;
using JalteLio;
using com.solradex.emtrack.android.scan;

namespace com.solradex.emtrack.android.locate
{
    [Activity(ConfigurationChanges = Android.Content.PM.ConfigChanges.ScreenSize | Android.Content.PM.ConfigChanges.KeyboardHidden | Android.Content.PM.ConfigChanges.Orientation, Label = "Tag Locate", ScreenOrientation = ScreenOrientation.Portrait)]
    public class LocateTagListActivity : ListActivity
    {
        private string loggerName = "LocateTagList";
        private static com.solradex.emtrack.android.Util.LogService logger = ApplicationManager.Instance.LogSvc;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            Window.AddFlags(WindowManagerFlags.KeepScreenOn);

            base.OnCreate(savedInstanceState);


            // Layout and header are chosen as a pair, and the header is added before ListAdapter
            // is assigned, which older Android versions require for header views.
            if (EmTrackApplication.IsSmallerScreenSize())
            {
                SetContentView(Resource.Layout.LocateTagListSmallScreen);
                ListView.AddHeaderView(View.Inflate(this, Resource.Layout.SmallScreenListHeaderView, null));
            }
            else
            {
                SetContentView(Resource.Layout.LocateTagList);
                ListView.AddHeaderView(View.Inflate(this, Resource.Layout.ListHeaderView, null));
            }

            ListAdapter = createAdapter();
            ListView.FastScrollEnabled = true;
            // For the CYNENIA reader type only, the commander's responders are emptied and rebuilt
            // as a LoggerResponder followed by the synchronous responder, and InitResponders is
            // cleared; other reader types leave the commander unchanged.
            if ("CYNENIA".Equals(AppManager.Instance.Settings.SelectedReaderType))
            {
                EmTrackApplication.commander.ClearResponders();
                EmTrackApplication.commander.RemoveSynchronousResponder();
                EmTrackApplication.commander.AddResponder(new Com.UK.Cynenia.Rfid.Asciiprotocol.Responders.LoggerResponder());
                EmTrackApplication.commander.AddSynchronousResponder();
                EmTrackApplication.InitResponders = false;
            }

            logger.Trace(loggerName, string.Format(StringValues.Gen_LoadingScreen0, loggerName));
            EmTrackApplication.ActiveScreen = this;
        }


        protected async override void OnResume()
        {
            base.OnResume();
            // ActiveScreen is shared application state, so it is set again here to point back at
            // this list after another screen has replaced it.
            EmTrackApplication.ActiveScreen = this;
        }

        private IListAdapter createAdapter()
        {
            // Each EntityRfidTag is copied into a TrackReportTag holding only DisplayField,
            // TagEpcId and EntityCode, in list order; an empty entity list leaves only the header.
            ArrayList locateTagList = new ArrayList();

            foreach (EntityRfidTag tag in AppManager.Instance.DataProvider.ScanControlEntities.EntitiesList)
            {
                TrackReportTag locateItem = new TrackReportTag();
                locateItem.DisplayField = tag.DisplayField;
                locateItem.TagEpcId = tag.TagEpcId;
                locateItem.EntityCode = tag.EntityCode;
                locateTagList.Add(locateItem);
            }

            return new LocateTagListListAdapter(this, locateTagList);
        }

        protected override void OnListItemClick(ListView l, View v, int position, long id)
        {
            //if header was clicked
            if (position <= 0)
                return;

            // If IsConnected(true) fails, the disconnected message is shown and nothing is opened.
            if (!EmTrackApplication.IsConnected(true))
            {
                EmTrackApplication.ShowReaderDisconnectedMessage(this);
                return;
            }
            // Adapter indices exclude the header, so tapping list position 3 reads adapter item 2.
            int viewPos = position - 1;
            TrackReportTag locateItem = ((LocateTagListListAdapter)ListAdapter).GetItemAt(viewPos);

            Intent intent = new Intent(this, typeof(LocateTagActivity));
            intent.PutExtra("selectedEpc", locateItem.TagEpcId);
            intent.PutExtra("entityCode", locateItem.EntityCode);
            intent.PutExtra("displayField", locateItem.DisplayField);
            intent.PutExtra("displayData", false);
            StartActivityForResult(intent, 16);
        }

        public override bool OnCreateOptionsMenu(IMenu menu)
        {
            return true;
        }

        public override bool OnPrepareOptionsMenu(IMenu menu)
        {
            return base.OnPrepareOptionsMenu(menu);
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            return base.OnOptionsItemSelected(item);
        }

        /// <summary>
        /// Back always finishes with Result.Ok instead of the default back handling.
        /// </summary>
        public override void OnBackPressed()
        {
            this.SetResult(Result.Ok);
            this.Finish();
        }
    }
}
