/*
 * Serves create, list, view, edit and delete pages for Contact rows through the injected database
 * context. The GET actions only render views, and Details, Edit and Delete share Find, which
 * returns NotFound for an unknown id. Both POST Create and POST Edit end in Save, which validates
 * and then writes.
 */
using BikeStore.Models;
using Microsoft.AspNetCore.Mvc;

namespace BikeStore.Controllers;

public class ContactUsController(BikeStoreContext context) : Controller
{
    public IActionResult Index() => View(context.Contacts.ToList());

    public IActionResult Create() => View(new Contact());

    [HttpPost]
    public IActionResult Create(Contact contact) { contact.Id = 0; return Save(contact); }

    public IActionResult Details(int id) => Find(id);

    public IActionResult Edit(int id) => Find(id);

    [HttpPost]
    public IActionResult Edit(Contact contact) => Save(contact);

    public IActionResult Delete(int id) => Find(id);

    [HttpPost, ActionName("Delete")]
    public IActionResult DeleteConfirmed(int id)
    {
        if (context.Contacts.Find(id) is not { } contact) return NotFound();
        context.Remove(contact);
        context.SaveChanges();
        return RedirectToAction(nameof(Index));
    }

    IActionResult Find(int id) => context.Contacts.Find(id) is { } contact ? View(contact) : NotFound();

    IActionResult Save(Contact contact)
    {
        if (!ModelState.IsValid) return View(contact);
        // Update inserts when Id is 0; otherwise it marks every column of that row as modified.
        context.Update(contact);
        context.SaveChanges();
        return RedirectToAction(nameof(Index));
    }
}
