/*
 * Registers MVC and the SQLite context, creates the database schema at startup if it is absent,
 * and sends bare URLs to ContactUs Index.
 */
using BikeStore.Models;

var builder = WebApplication.CreateBuilder(args);
builder.Services.AddControllersWithViews();
builder.Services.AddSqlite<BikeStoreContext>("Data Source=BikeStore.db");
var app = builder.Build();
using (var scope = app.Services.CreateScope())
    scope.ServiceProvider.GetRequiredService<BikeStoreContext>().Database.EnsureCreated();
app.MapControllerRoute("default", "{controller=ContactUs}/{action=Index}/{id?}");
app.Run();
