/*
 * Shows the map detail panel for an ODV as a single-column white grid. Row 0 holds a description
 * view and row 1 a row of option buttons. A third row, with counts of regular and freight
 * vehicles, appears only for stations whose provider ID is the string "2" and whose FreeVehicles
 * map has a BIKE or EBIKE entry. InitLayout defines the rows and InitContent fills them, so both
 * test the same condition to keep the optional third row and its content in step. The option view
 * hides item information for four ODV types and adds a via-point option only when the app config
 * allows via points.
 */
using System;
using System.Collections.Generic;
using Xamarin.Forms;
using Com.Mentz.Common.Efa.Basic;
using Com.Mentz.Common.Maps.Basic;
using Com.Mentz.Common.Views;
using Com.Mentz.Companion.Efa.Views.Point;
using Mentz.Companion.Efa.Views.Point;
using Com.Mentz.Common.Util;
using Com.Mentz.Common.Util.Helpers;
using Com.Mentz.Common.Extensions;
using Com.Mentz.Common.I18n;

namespace ZalneDor.Views
{
    public class SYTARAOdvMapDetailView : OdvMapDetailView
    {
        public SYTARAOdvMapDetailView(Odv odv, Command closeCommand, IMentzSkiaMapLayer layer = null) : base(odv, closeCommand, layer)
        {
        }

        /// <summary>
        /// Builds only the grid skeleton. InitContent later places children by row index, so any
        /// change to the row count here must match the indices used there.
        /// </summary>
        protected override void InitLayout()
        {
            _contentLayout = new Grid
            {
                BackgroundColor = Color.White
            };

            _contentLayout.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            _contentLayout.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            // This is the same condition as in InitContent, so the third Auto row is defined
            // exactly when the free-vehicle view is placed at row 2. The provider ID is compared
            // as the exact string "2".
            if (_odv.CoordInfoDetail != null && _odv.CoordInfoDetail.ProviderID.Equals("2") && _odv.CoordInfoDetail.Station != null && IsFreeVehicleInformationAvailable())
            {
                _contentLayout.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            }
            _contentLayout.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
        }

        protected override void InitContent()
        {
            var descriptionView = GetWrapperView();
            _contentLayout.Children.Add(descriptionView, 0, 0);

            var odvOptionView = GetOdvOptionView();
            _contentLayout.Children.Add(odvOptionView, 0, 1);

            if (_odv.CoordInfoDetail != null && _odv.CoordInfoDetail.ProviderID.Equals("2") && _odv.CoordInfoDetail.Station != null && IsFreeVehicleInformationAvailable())
            {
                _contentLayout.Children.Add(GetFreeVehicleInformationView(), 0, 2);
            }


            Content = _contentLayout;
        }


        /// <summary>
        /// Every ODV gets navigate-from and navigate-to. The other two options depend on the ODV
        /// type and on configuration.
        /// </summary>
        protected override View GetOdvOptionView()
        {
            var visibleOptions = new List<OdvOptionView.OdvOptionViewType>()
            {
                OdvOptionView.OdvOptionViewType.NAVIGATE_FROM,
                OdvOptionView.OdvOptionViewType.NAVIGATE_TO
            };

            // The comparison is exact and case-sensitive, so only these four literal type strings
            // suppress the item-information option.
            if (!_odv.Type.Equals("freiburggrueneflotte")
                && !_odv.Type.Equals("stadtmobil")
                && !_odv.Type.Equals("frelo")
                && !_odv.Type.Equals("parking"))
            {
                visibleOptions.Add(OdvOptionView.OdvOptionViewType.ITEM_INFORMATION);
            }


            // For example, a configured limit of 0 leaves the list at two or three entries and
            // hides the via-point option.
            if (AppConfig.Instance.TripCalculation_NumberOfAllowedViaPoints > 0)
            {
                visibleOptions.Add(OdvOptionView.OdvOptionViewType.ADD_VIA_POINT);
            }

            var odvOptionView = new OdvOptionView(visibleOptions, _odv);
            // Clicks on any option are routed to the handler inherited from the base view.
            odvOptionView.OdvOptionViewClicked += OnOdvOptionViewClicked;
            return odvOptionView;
        }


        /// <summary>
        /// Returns true only when the station exists and its FreeVehicles map has at least one
        /// entry keyed BIKE or EBIKE. The null and empty checks come first, so the key lookups
        /// never run on a missing map.
        /// </summary>
        private bool IsFreeVehicleInformationAvailable()
        {
            if (_odv.CoordInfoDetail == null) return false;
            if (_odv.CoordInfoDetail.Station == null) return false;
            if (_odv.CoordInfoDetail.Station.FreeVehicles == null) return false;
            if (_odv.CoordInfoDetail.Station.FreeVehicles.Count == 0) return false;
            if (!_odv.CoordInfoDetail.Station.FreeVehicles.ContainsKey(Odv.VehicleSharingStation.BIKE) && !_odv.CoordInfoDetail.Station.FreeVehicles.ContainsKey(Odv.VehicleSharingStation.EBIKE))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Builds a two-column grid. Row 0 holds the regular-vehicle icon and count, row 1 a
        /// separator, and row 2 the freight icon and count. The counts come from the station's
        /// Vehicles list, not from FreeVehicles.
        /// </summary>
        protected View GetFreeVehicleInformationView()
        {
            var grid = new Grid();
            grid.ColumnSpacing = 0;
            grid.RowSpacing = 0;
            grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
            grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });


            var bikeIcon = new Image
            {
                Source = ImageHelper.GetImageSource("modesharer_vehicle_2", true),
                HeightRequest = 25,
                WidthRequest = 25,
                VerticalOptions = LayoutOptions.Center,
                HorizontalOptions = LayoutOptions.Center,
                Margin = MentzThickness.Thickness(12, 4, 4, 4)
            };

            int bikes = 0;

            // A vehicle whose VehicleFuncClass is null or empty is counted in neither total. For
            // classes "bike", "FREIGHT", "" and null, bikes ends at 1, and the second loop also
            // counts freightBikes as 1 because of ToLower.
            foreach (var vehicle in _odv.CoordInfoDetail.Station.Vehicles)
            {
                if(!string.IsNullOrEmpty(vehicle.VehicleFuncClass) && !vehicle.VehicleFuncClass.ToLower().Equals("freight"))
                {
                    bikes++;
                }
            }



            string bikeText = I18n.Get("ModeSharing_AvailableVehicleCount");

            // Every occurrence of -count- in the localized text is replaced by the number, for
            // example 3.
            bikeText = bikeText.Replace("-count-", bikes.ToString());

            var bikeCountLabel = new Label
            {
                Style = Application.Current.Resources["LabelMediumStyle"] as Style,
                VerticalOptions = LayoutOptions.Center,
                HorizontalOptions = LayoutOptions.Start,
                Margin = MentzThickness.Thickness(8, 16, 16, 16),
                Text = bikeText
            };
            bikeCountLabel.SetAutomationProperties("SharingVehicleStationDetailView.Label.FreeVehicles");




            var freightBikeIcon = new Image
            {
                Source = ImageHelper.GetImageSource("modesharer_vehicle_2_freight", true),
                HeightRequest = 25,
                WidthRequest = 25,
                VerticalOptions = LayoutOptions.Center,
                HorizontalOptions = LayoutOptions.Center,
                Margin = MentzThickness.Thickness(12, 4, 4, 4)
            };

            int freightBikes = 0;

            foreach (var vehicle in _odv.CoordInfoDetail.Station.Vehicles)
            {
                if (!string.IsNullOrEmpty(vehicle.VehicleFuncClass) && vehicle.VehicleFuncClass.ToLower().Equals("freight"))
                {
                    freightBikes++;
                }
            }



            string freightBikeText = I18n.Get("ModeSharing_AvailableFreightVehicleCount");

            freightBikeText = freightBikeText.Replace("-count-", freightBikes.ToString());

            var freightBikeCountLabel = new Label
            {
                Style = Application.Current.Resources["LabelMediumStyle"] as Style,
                VerticalOptions = LayoutOptions.Center,
                HorizontalOptions = LayoutOptions.Start,
                Margin = MentzThickness.Thickness(8, 16, 16, 16),
                Text = freightBikeText
            };
            freightBikeCountLabel.SetAutomationProperties("SharingVehicleStationDetailView.Label.FreeFreightVehicles");



            // A row is filled only when its count is positive. With RowSpacing at 0, an unfilled
            // Auto row takes no height.
            if (bikes > 0)
            {
                grid.Children.Add(bikeIcon, 0, 0);
                grid.Children.Add(bikeCountLabel, 1, 0);
            }

            if (freightBikes > 0)
            {
                // The separator spans both columns (0 up to 2) in row 1. It is added only together
                // with the freight row, so it never sits under the regular row alone.
                grid.Children.Add(GetSeperatorView(), 0, 2, 1, 2);
                grid.Children.Add(freightBikeIcon, 0, 2);
                grid.Children.Add(freightBikeCountLabel, 1, 2);
            }


            return grid;
        }


        /// <summary>
        /// Returns a new box on every call, since one view instance can sit in only one parent. The
        /// line is 1 unit high and gray at 20% opacity.
        /// </summary>
        protected BoxView GetSeperatorView()
        {
            return new BoxView()
            {
                HeightRequest = 1,
                Color = Color.Gray,
                Opacity = 0.2
            };
        }
    }
}
