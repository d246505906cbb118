/*
 * Lists the vehicles at a sharing station, each as a rental row followed by a separator, or shows
 * a single "no vehicle" label when there are none. For one ODV type, a rent click opens an in-app
 * booking page. For every other type, it tries to open the provider's app through a
 * platform-specific deep link, falling back to a store page for two known types. When launching
 * fails, the user gets either a prompt to open the store or a snackbar naming the provider. The
 * base view's free-vehicle summary is replaced by an empty layout.
 */
using System;
using System.Collections.Generic;
using Com.Mentz.Common.Efa.Basic;
using Com.Mentz.Common.Util;
using Xamarin.Forms;
using Com.Mentz.Companion.Views.ModeSharing;
using Com.Mentz.Common.I18n;
using Com.Mentz.Common.Views;
using Com.Mentz.Common.Page;
using Com.Mentz.Companion.Template.Page;
using Com.Mentz.Companion.ViewModels.ModeSharing;
using Com.Mentz.Common.Util.Helpers;

namespace ZalneDor.Views
{
    public class SYTARASharingVehicleStationDetailView : SharingVehicleStationDetailView
    {

        public SYTARASharingVehicleStationDetailView(Odv odv, bool showVehicleStationInformation) : base(odv, showVehicleStationInformation)
        {
        }

        public SYTARASharingVehicleStationDetailView(Odv odv) : base(odv)
        {
        }

        protected override View GetVehicleScrollView()
        {
            var scrollView = new ScrollView();
            var stackLayout = new StackLayout();

            var vehicles = new List<Odv.Vehicle>();
            // A missing station or vehicle list falls back to the empty list, which leads to the
            // "no vehicle" label below.
            if(_station?.Vehicles != null)
            {
                vehicles = _station?.Vehicles;
            }

            foreach (var vehicle in vehicles)
            {

                // Each vehicle gets its own view and view model from the factories. The view model
                // is bound only after its click handler is attached.
                var singleVehicleRentalView = SharingSingleVehicleRentalView.CreateInstance();
                var singleVehicleRentalViewModel = SharingSingleVehicleRentalViewModel.CreateInstance(vehicle);
                // The event argument e is the vehicle being rented. It supplies the booking page
                // input or the deep links.
                singleVehicleRentalViewModel.RentButtonClicked += (s, e) =>
                {
                    // This is an exact, case-sensitive match: only this type books inside the app,
                    // and every other type hands off to an external app.
                    if(_odv.Type.Equals("frelo"))
                    {
                        NavigationManager.Instance.PushAsync(new ModeSharingBookingPage(e, _odv));
                    }
                    else
                    {
                        MainThreadHelper.InvokeOnMainThread(async () =>
                        {
                            var link = string.Empty;
                            var storeUrl = string.Empty;
                            // Non-Android platforms take the iOS branch. The deep link comes from
                            // the vehicle, while the store URL comes only from the ODV type, so
                            // any type other than the two matched here keeps an empty store URL.
                            if (Device.RuntimePlatform == Device.Android)
                            {
                                if(!string.IsNullOrEmpty(e.AndroidURI))
                                {
                                    link = e.AndroidURI;
                                }

                                if(_odv.Type.Equals("stadtmobil"))
                                {
                                    storeUrl = "https://play.google.com/store/apps/details?id=de.cantamen.carsharing.deutschland";
                                }
                                else if(_odv.Type.Equals("freiburggrueneflotte") || _odv.Type.Equals("grüne flotte"))
                                {
                                    storeUrl = "https://play.google.com/store/apps/details?id=com.autohausschmid.apps";
                                }
                            }
                            else
                            {
                                if (!string.IsNullOrEmpty(e.IosURI))
                                {
                                    link = e.IosURI;
                                }

                                if(_odv.Type.Equals("stadtmobil"))
                                {
                                    storeUrl = "https://apps.apple.com/de/app/carsharing-deutschland/id1075669223";
                                }
                                else if (_odv.Type.Equals("freiburggrueneflotte") || _odv.Type.Equals("grüne flotte"))
                                {
                                    storeUrl = "https://apps.apple.com/de/app/gr%C3%BCneflotte-carsharing/id1498178186";
                                }
                            }

                            var appLaunched = false;
                            // The deep link wins over the store URL, which is tried only when no
                            // deep link exists. For example, on Android with an empty AndroidURI
                            // and a store-mapped type, the store page is launched directly.
                            if (!string.IsNullOrEmpty(link))
                            {
                                appLaunched = DependencyService.Get<IOpenExternalApp>().Launch(link);
                            }
                            else if(!string.IsNullOrEmpty(storeUrl))
                            {
                                appLaunched = DependencyService.Get<IOpenExternalApp>().Launch(storeUrl);
                            }

                            // Continuing the example, if that store launch fails, link is empty,
                            // so the snackbar is shown instead of the store prompt. The prompt
                            // appears only when a deep link failed and a store URL is known.
                            if(!appLaunched)
                            {
                                if(!string.IsNullOrEmpty(link) && !string.IsNullOrEmpty(storeUrl))
                                {
                                    MainThreadHelper.InvokeOnMainThread(() =>
                                    {
                                        ShowAppStoreDisplayAlert(storeUrl);
                                    });
                                }
                                else
                                {
                                    string text = string.Empty;
                                    // The provider's registered name is preferred. Otherwise the
                                    // localized text for the ODV type names it.
                                    if (ModeSharingManager.Instance.HasProvider(_odv.CoordInfoDetail.ProviderID))
                                    {
                                        text = ModeSharingManager.Instance.GetProvider(_odv.CoordInfoDetail.ProviderID).Name + " " + I18n.Get("App2App_AppNotFound");
                                    }
                                    else
                                    {
                                        text = I18n.Get(_odv.Type) + " " + I18n.Get("App2App_AppNotFound");
                                    }
                                    NavigationManager.Instance.CurrentPage.SetSnackbar(text, MentzSnackbar.SnackbarDuration.LONG);
                                }
                            }
                        });
                    }
                };

                singleVehicleRentalView.BindingContext = singleVehicleRentalViewModel;
                stackLayout.Children.Add(singleVehicleRentalView);
                stackLayout.Children.Add(GetSeperatorView());
            }

            // This is checked after the loop, so the label appears only for an empty list and
            // never alongside rental rows.
            if(vehicles.Count == 0)
            {
                var vehicleText = new Label
                {
                    Text = I18n.Get("Modesharer_No_Vehicle_Available"),
                    HorizontalOptions = LayoutOptions.Center,
                };

                stackLayout.Children.Add(vehicleText);
            }

            scrollView.Content = stackLayout;
            return scrollView;
        }

        /// <summary>
        /// Being async void, this method is not awaited by its caller. The store link is launched
        /// only when the confirm button is pressed; Cancel ends without further action.
        /// </summary>
        private async void ShowAppStoreDisplayAlert(string link)
        {
            string displayText = "";
            if (Device.RuntimePlatform == Device.Android)
            {
                displayText = I18n.Get("App2App_OpenAndroidPlaystore");
            }
            else
            {
                displayText = I18n.Get("App2App_OpenIosPlaystore");
            }

            var answer = await Application.Current.MainPage.DisplayAlert(I18n.Get("Information"), displayText, I18n.Get("Confirm"), I18n.Get("Cancel"));

            if(answer)
            {
                var opened = DependencyService.Get<IOpenExternalApp>().Launch(link);
                if(!opened)
                {
                    string text = string.Empty;
                    // As in the caller, an unregistered provider is named by the localized text
                    // for the ODV type.
                    string name = ModeSharingManager.Instance.HasProvider(_odv.CoordInfoDetail.ProviderID) ? ModeSharingManager.Instance.GetProvider(_odv.CoordInfoDetail.ProviderID).Name : I18n.Get(_odv.Type);
                    // The error text names the store that was tried on this platform.
                    if (Device.RuntimePlatform == Device.Android)
                    {
                        text = name + " " + I18n.Get("App2App_AndroidStoreError");
                    }
                    else
                    {
                        text = name + " " + I18n.Get("App2App_IosStoreError");
                    }
                    NavigationManager.Instance.CurrentPage.SetSnackbar(text, MentzSnackbar.SnackbarDuration.LONG);
                }
            }
        }

        /// <summary>
        /// Returns an empty layout, so this view shows no free-vehicle summary section.
        /// </summary>
        protected override View GetFreeVehicleInformationView()
        {
            return new StackLayout();
        }
    }
}
