/*
 * Exercises the room snapshot classes against a CloudScene. RoomStates lists snapshots, creates
 * them and finds the latest one. A created state is saved, renamed and deleted through its own
 * methods. Files saved into a state are read back through a local cache, and a presentation step's
 * state is stored under its step. Each test builds its own scene and project, and the class
 * belongs to the SceneHost collection, which disables parallel runs.
 */
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using Talneto.BaselineZ.Platform.Core.Cloud.Api.Models;
using Talneto.BaselineZ.Platform.Core.Cloud.Projects;
using Talneto.BaselineZ.Platform.Core.Cloud.Repository;
using Xunit;

namespace Talneto.Tests.App
{
    [Collection(SceneHostCollection.Name)]
    public class RoomStatesTests
    {
        [Fact]
        public async Task SnapshotsAreMadeAtTheHeadCreatedThenUpdatedAndDeleted()
        {
            using var scene = new CloudScene();
            var project = scene.NewProject();
            var repository = scene.Resolve<IRepositoryService>();
            var states = new RoomStates(scene.Api, project, repository);
            Assert.Empty(await states.GetStates());
            Assert.Null(await states.GetLatest());
            // Before any commit exists, a new state has no commit hash to pin.
            Assert.Null((await states.CreateNew("No commit yet")).Model.CommitHash);

            scene.Server.Commit(project.Id, new byte[] { 1, 2, 3 });
            // After a commit, CreateNew pins the repository's head commit, but the state is not
            // listed until it is saved.
            var state = await states.CreateNew("Review");
            Assert.Equal((await repository.GetHeadCommit(project.Id)).Hash, state.Model.CommitHash);
            Assert.Empty(await states.GetStates());

            await state.SaveAsync();
            var id = state.Id;
            state.Model.Name = "Review, wells marked";
            // The second save updates the same snapshot: the Id stays the same and the list holds
            // one renamed entry.
            await state.SaveAsync();
            Assert.Equal(id, state.Id);
            var listed = Assert.Single(await states.GetStates());
            Assert.Equal("Review, wells marked", listed.Model.Name);
            Assert.Equal(id, (await states.GetLatest()).Id);

            // Deleting clears the local Model as well as the stored snapshot, so the project has
            // no latest snapshot again.
            await state.DeleteAsync();
            Assert.Null(state.Model);
            Assert.Empty(await states.GetStates());
            Assert.Null(await states.GetLatest());
        }

        [Fact]
        public async Task AFileSavedToANewSnapshotIsReadBackThroughTheCacheUnlessTheCachedCopyIsEmpty()
        {
            using var scene = new CloudScene();
            var project = scene.NewProject();
            var state = await new RoomStates(scene.Api, project, scene.Resolve<IRepositoryService>()).CreateNew("With notes");

            // Saving a file into an unsaved state gives the state an Id, and the file is listed by
            // its name without the folder.
            await state.SaveFile("drafts/notes.txt", "text/plain", () => Task.FromResult<Stream>(new MemoryStream(Encoding.UTF8.GetBytes("look at A-3"))));

            Assert.False(string.IsNullOrWhiteSpace(state.Id));
            Assert.Equal(new[] { "notes.txt" }, (await state.GetFiles()).Select(x => x.Item.File));
            var cached = await state.GetFile("notes.txt").GetFileAsync();
            Assert.Equal("look at A-3", File.ReadAllText(cached.FullName));
            // A non-empty cached copy is served as it is, so a local edit survives; a copy that
            // has been emptied is fetched again.
            File.WriteAllText(cached.FullName, "kept");
            Assert.Equal("kept", File.ReadAllText((await state.GetFile("notes.txt").GetFileAsync()).FullName));
            File.WriteAllText(cached.FullName, string.Empty);
            Assert.Equal("look at A-3", File.ReadAllText((await state.GetFile("notes.txt").GetFileAsync()).FullName));
        }

        [Fact]
        public async Task AStepStateIsSavedUnderItsStepSavedFirstAndDeletedByIt()
        {
            using var scene = new CloudScene();
            var project = scene.NewProject();
            var presentation = new RoomPresentation("tour");
            var step = new RoomPresentationStep(new RoomPresentationStepModel(), scene.Api, project, presentation);
            var state = new RoomPresentationStepState(new RoomStateModel { Name = "Step 1" }, scene.Api, project, presentation, step);

            await state.SaveAsync();

            Assert.False(string.IsNullOrWhiteSpace(step.Model.Id));
            var id = state.Id;
            Assert.False(string.IsNullOrWhiteSpace(id));
            // Step states are kept out of the room's own snapshot list.
            Assert.Empty(await new RoomStates(scene.Api, project, null).GetStates());

            await state.DeleteAsync();
            Assert.Null(state.Model);
            var again = new RoomPresentationStepState(new RoomStateModel { Id = id }, scene.Api, project, presentation, step);
            // Once deleted, the Id no longer exists on the server, so a second delete fails with
            // HttpRequestException.
            await Assert.ThrowsAsync<HttpRequestException>(again.DeleteAsync);
        }
    }
}
