/*
 * Entity Framework Core context exposing stored Contact rows as the Contacts set.
 */
using Microsoft.EntityFrameworkCore;

namespace BikeStore.Models;

public class BikeStoreContext(DbContextOptions<BikeStoreContext> options) : DbContext(options)
{
    public DbSet<Contact> Contacts => Set<Contact>();
}
