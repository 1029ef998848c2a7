namespace BikeStore.ViewModels;
