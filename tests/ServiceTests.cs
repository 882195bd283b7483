using System;
using System.Linq;
using System.Text.Json;
using System.Threading.Tasks;
using Xunit;

/// <summary>Posts to WSPuesto.asmx as the page does; each test works on names of its own.</summary>
[Collection("site")]
public class ServiceTests(Site site)
{
    private static string NewName() => "Nac " + Guid.NewGuid().ToString("N");

    private async Task<JsonElement> Save(string name)
    {
        var item = (await site.Call("NacionalidadGuardar", $"{{nombre: \"{name}\"}}")).EnumerateArray().Single();
        Assert.Equal("Nacionalidad guardada correctamente", item.GetProperty("mensaje").GetString());
        Assert.Equal(name, item.GetProperty("nombre").GetString());
        return item;
    }

    private async Task<string[]> List() =>
        (await site.Call("NacionalidadDatos", "{}")).EnumerateArray()
            .Select(item => item.GetProperty("idpuesto").GetInt32() + ":" + item.GetProperty("nombre").GetString()).ToArray();

    [Fact]
    public async Task Guardar_adds_what_Datos_lists()
    {
        string name = NewName();
        int id = (await Save(name)).GetProperty("idpuesto").GetInt32();
        Assert.Contains(id + ":" + name, await List());
    }

    [Fact]
    public async Task Buscar_and_Actualizar_read_and_rename_one()
    {
        int id = (await Save(NewName())).GetProperty("idpuesto").GetInt32();
        string renamed = NewName();
        var updated = (await site.Call("NacionalidadActualizar", $"{{idpuesto: \"{id}\", nombre: \"{renamed}\"}}")).EnumerateArray().Single();
        Assert.Equal("Nacionalidad actualizada correctamente", updated.GetProperty("mensaje").GetString());

        var found = (await site.Call("NacionalidadBuscar", $"{{idpuesto: \"{id}\"}}")).EnumerateArray().Single();
        Assert.Equal(renamed, found.GetProperty("nombre").GetString());
    }

    [Fact]
    public async Task Eliminar_removes_it_from_the_list()
    {
        string name = NewName();
        int id = (await Save(name)).GetProperty("idpuesto").GetInt32();
        var deleted = (await site.Call("NacionalidadEliminar", $"{{idpuesto: \"{id}\"}}")).EnumerateArray().Single();
        Assert.Equal("Nacionalidad eliminada correctamente", deleted.GetProperty("mensaje").GetString());
        Assert.DoesNotContain(id + ":" + name, await List());
    }

    [Fact]
    public async Task Failures_come_back_as_ERROR_messages()
    {
        int id = (await Save(NewName())).GetProperty("idpuesto").GetInt32();
        await site.Call("NacionalidadEliminar", $"{{idpuesto: \"{id}\"}}");
        foreach (var (method, body) in new[] {
            ("NacionalidadEliminar", $"{{idpuesto: \"{id}\"}}"),
            ("NacionalidadBuscar", "{idpuesto: \"Seleccione\"}") })
        {
            var item = (await site.Call(method, body)).EnumerateArray().Single();
            Assert.StartsWith("ERROR", item.GetProperty("mensaje").GetString());
        }
    }
}
